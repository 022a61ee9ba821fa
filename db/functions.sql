DELIMITER //

CREATE OR REPLACE FUNCTION IPOS.GETDATE() RETURNS DATETIME
  RETURN NOW()//

CREATE OR REPLACE FUNCTION IPOS.fn_date(s VARCHAR(40)) RETURNS DATETIME DETERMINISTIC
  RETURN COALESCE(
    STR_TO_DATE(s, '%d-%m-%Y %H:%i:%s'), STR_TO_DATE(s, '%Y-%m-%d %H:%i:%s'),
    STR_TO_DATE(s, '%d/%m/%Y %H:%i:%s'), STR_TO_DATE(s, '%Y/%m/%d %H:%i:%s'),
    STR_TO_DATE(s, '%d-%m-%Y'), STR_TO_DATE(s, '%Y-%m-%d'),
    STR_TO_DATE(s, '%d/%m/%Y'), STR_TO_DATE(s, '%Y/%m/%d'))//

CREATE OR REPLACE FUNCTION dbo.fn_Inventory_ByUnitId(p_Unit_id VARCHAR(20), p_Store_id VARCHAR(20),
  p_Product_id VARCHAR(20), p_Depart_id VARCHAR(20)) RETURNS DECIMAL(14,2)
  RETURN
    (SELECT IFNULL(SUM(qty), 0) FROM IPOS.stock
      WHERE Product_id = p_Product_id
        AND (p_Unit_id IN ('-999', '0') OR Unit_id = p_Unit_id)
        AND (p_Store_id IN ('-999', '0') OR Store_id = p_Store_id)
        AND (p_Depart_id IN ('-999', '0') OR Depart_id = p_Depart_id))
    - (SELECT IFNULL(SUM(r.count), 0) FROM IPOS.trans_ref r JOIN IPOS.orders o ON o.trans_ID = r.trans_id
      WHERE r.Product_id = p_Product_id AND r.status <> 1
        AND (p_Depart_id IN ('-999', '0') OR o.Depart_id = p_Depart_id))//

CREATE OR REPLACE FUNCTION dbo.fn_OrderTotal_SelectByDates(p_type VARCHAR(20), p_customer_id VARCHAR(20),
  p_from VARCHAR(40), p_to VARCHAR(40), p_Depart_id VARCHAR(20)) RETURNS DECIMAL(14,2)
  RETURN (SELECT IFNULL(SUM(total2), 0) FROM IPOS.orders
    WHERE (p_type IN ('-999', '0') OR type = p_type)
      AND (p_customer_id IN ('-999', '0') OR customer_id = p_customer_id)
      AND (p_Depart_id IN ('-999', '0') OR Depart_id = p_Depart_id)
      AND DATE(trans_date) BETWEEN IFNULL(DATE(IPOS.fn_date(p_from)), '1000-01-01') AND IFNULL(DATE(IPOS.fn_date(p_to)), '9999-12-31'))//

CREATE OR REPLACE FUNCTION dbo.fn_OrderTotal_SelectByDatesByDriver(p_type VARCHAR(20), p_from VARCHAR(40),
  p_to VARCHAR(40), p_Depart_id VARCHAR(20), p_driver VARCHAR(20)) RETURNS DECIMAL(14,2)
  RETURN (SELECT IFNULL(SUM(total2 - Service), 0) FROM IPOS.orders
    WHERE (p_type IN ('-999', '0') OR type = p_type)
      AND (p_driver IN ('-999', '0') OR Drive_out = p_driver)
      AND (p_Depart_id IN ('-999', '0') OR Depart_id = p_Depart_id)
      AND DATE(trans_date) BETWEEN IFNULL(DATE(IPOS.fn_date(p_from)), '1000-01-01') AND IFNULL(DATE(IPOS.fn_date(p_to)), '9999-12-31'))//

CREATE OR REPLACE FUNCTION dbo.fn_OrderServicesTotal_SelectByDatesByDriver(p_type VARCHAR(20), p_from VARCHAR(40),
  p_to VARCHAR(40), p_Depart_id VARCHAR(20), p_driver VARCHAR(20)) RETURNS DECIMAL(14,2)
  RETURN (SELECT IFNULL(SUM(Service), 0) FROM IPOS.orders
    WHERE (p_type IN ('-999', '0') OR type = p_type)
      AND (p_driver IN ('-999', '0') OR Drive_out = p_driver)
      AND (p_Depart_id IN ('-999', '0') OR Depart_id = p_Depart_id)
      AND DATE(trans_date) BETWEEN IFNULL(DATE(IPOS.fn_date(p_from)), '1000-01-01') AND IFNULL(DATE(IPOS.fn_date(p_to)), '9999-12-31'))//

CREATE OR REPLACE FUNCTION dbo.fn_OrderServicesTotal_SelectByDatesByDriver_User_Work(p_driver VARCHAR(20),
  p_work_period_id VARCHAR(40), p_type VARCHAR(20), p_from VARCHAR(40), p_to VARCHAR(40), p_Depart_id VARCHAR(20))
  RETURNS DECIMAL(14,2)
  RETURN (SELECT IFNULL(SUM(Service), 0) FROM IPOS.orders
    WHERE (p_driver IN ('-999', '0') OR Drive_out = p_driver)
      AND work_period_id = p_work_period_id
      AND (p_type IN ('-999', '0') OR type = p_type)
      AND (p_Depart_id IN ('-999', '0') OR Depart_id = p_Depart_id))//

DELIMITER ;
