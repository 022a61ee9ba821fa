DELIMITER //

-- Customers (type C), drivers (type E) and employees (type S) share the customers table
-- (find by phone: settings.sql; update and the order's customer: pos_customer.sql).

CREATE OR REPLACE PROCEDURE sp_GetCustomers_Select(p_customer_id VARCHAR(20), p_name VARCHAR(150), p_type VARCHAR(5))
BEGIN
  SELECT customer_id, customer_name, phone, address, points, pending, type FROM customers
  WHERE (p_customer_id IN ('-999', '0') OR customer_id = p_customer_id)
    AND (IFNULL(p_name, '-999') = '-999' OR customer_name LIKE CONCAT('%', p_name, '%') OR phone LIKE CONCAT('%', p_name, '%'))
    AND (IFNULL(p_type, '-999') = '-999' OR type = p_type)
  ORDER BY customer_name;
END//

CREATE OR REPLACE PROCEDURE sp_Customers_Insert(p_customer_name VARCHAR(150), p_phone VARCHAR(50), p_address VARCHAR(255), p_type VARCHAR(5))
BEGIN
  INSERT INTO customers (customer_name, phone, address, type)
  VALUES (IFNULL(p_customer_name, ''), IFNULL(p_phone, ''), IFNULL(p_address, ''), IFNULL(p_type, 'C'));
  SELECT LAST_INSERT_ID() AS customer_id;
END//

-- Drivers on shift are the type E rows with pending 1 (Ft_Load_Drivers).

CREATE OR REPLACE PROCEDURE sp_Customers_SelectByPending(p_pending VARCHAR(20), p_type VARCHAR(5))
BEGIN
  SELECT customer_id, customer_name, phone, address FROM customers
  WHERE pending = p_pending AND type = p_type ORDER BY customer_name;
END//

CREATE OR REPLACE PROCEDURE sp_Customers_SelectByPositions(p_customer_id VARCHAR(20), p_pending VARCHAR(20), p_type VARCHAR(5))
BEGIN
  SELECT customer_id, customer_name, phone, Position_id FROM customers
  WHERE (p_customer_id IN ('-999', '0') OR customer_id = p_customer_id)
    AND pending = p_pending AND type = p_type ORDER BY customer_name;
END//

CREATE OR REPLACE PROCEDURE sp_Customer_UpdateByPendingAll(p_pending VARCHAR(20))
BEGIN
  UPDATE customers SET pending = p_pending WHERE type = 'E';
END//

CREATE OR REPLACE PROCEDURE sp_Customer_UpdateByPending(p_customer_id VARCHAR(20), p_pending VARCHAR(20))
BEGIN
  UPDATE customers SET pending = p_pending WHERE customer_id = p_customer_id;
END//

CREATE OR REPLACE PROCEDURE sp_Order_Type_Select()
BEGIN
  SELECT Ordertype_id, Ordertype_Name, Flag, Service FROM order_types ORDER BY Ordertype_id;
END//

-- Delivery tickets: orders read through v_orders; pending 1 = paid, status 2 = printed.

CREATE OR REPLACE PROCEDURE sp_POSTrans3_Select(p_trans_id VARCHAR(20), p_type VARCHAR(20), p_from VARCHAR(40), p_to VARCHAR(40),
  p_Depart_id VARCHAR(20), p_pending VARCHAR(20), p_driver VARCHAR(20))
BEGIN
  SELECT trans_ID, Usercode, trans_date, IFNULL(user_fullname, '') AS user_fullname, total, total2, Service,
    IFNULL(customer_name, '') AS customer_name, IFNULL(address, '') AS address, IFNULL(phone, '') AS Phone,
    IFNULL(Driverin, '') AS Driverin, IFNULL(Driverout, '') AS Driverout, status AS status2, pending AS Pending,
    CASE WHEN pending = 1 THEN 'Paid' WHEN Drive_in <> 0 THEN 'Driver In' WHEN Drive_out <> 0 THEN 'Driver Out'
      WHEN status = 2 THEN 'Printed' ELSE 'Open' END AS status,
    IFNULL(remark, '') AS remark
  FROM v_orders
  WHERE (p_trans_id IN ('-999', '0') OR trans_ID = p_trans_id)
    AND (p_type IN ('-999', '0') OR type = p_type)
    AND (p_Depart_id IN ('-999', '0') OR Depart_id = p_Depart_id)
    AND (p_pending = '-999' OR pending = p_pending)
    AND (p_driver IN ('-999', '0') OR Drive_out = p_driver)
    AND DATE(trans_date) BETWEEN IFNULL(DATE(fn_date(p_from)), '1000-01-01') AND IFNULL(DATE(fn_date(p_to)), '9999-12-31')
  ORDER BY trans_ID DESC;
END//

CREATE OR REPLACE PROCEDURE sp_Orders_SelectByTrans(p_trans_id VARCHAR(20))
BEGIN
  SELECT trans_ID, Usercode, user_id, Depart_id, type, customer_id, status, pending, Drive_out, Drive_in, total, total2
  FROM orders WHERE trans_ID = p_trans_id;
END//

CREATE OR REPLACE PROCEDURE sp_Order_UpdateByDriverOut(p_trans_id VARCHAR(20), p_driver VARCHAR(20))
BEGIN
  UPDATE orders SET Drive_out = p_driver, Drive_out_date = NOW(), Drive_in = 0, Drive_in_date = NULL
  WHERE trans_ID = p_trans_id;
END//

CREATE OR REPLACE PROCEDURE sp_Order_UpdateByDriverIn(p_trans_id VARCHAR(20), p_driver VARCHAR(20))
BEGIN
  UPDATE orders SET Drive_in = p_driver, Drive_in_date = NOW() WHERE trans_ID = p_trans_id;
END//

CREATE OR REPLACE PROCEDURE sp_Order_UpdateByPending(p_trans_id VARCHAR(20), p_pending VARCHAR(20))
BEGIN
  UPDATE orders SET pending = p_pending WHERE trans_ID = p_trans_id;
END//

-- One row of sums per driver for the "End Driver" report (Fr_Delivery_IN_Out flag 3).

CREATE OR REPLACE PROCEDURE sp_DeliveryReport_Select(p_driver VARCHAR(20), p_Depart_id VARCHAR(20), p_type VARCHAR(20), p_work_period_id VARCHAR(40))
BEGIN
  SELECT IFNULL(SUM(total), 0) AS Total, IFNULL(SUM(Gift), 0) AS TotalGift, IFNULL(SUM(total_Discount), 0) AS TotalDiscount,
    IFNULL(SUM(total2), 0) AS TotalGrand, COUNT(*) AS Trans
  FROM orders
  WHERE Drive_out = p_driver AND work_period_id = p_work_period_id
    AND (p_Depart_id IN ('-999', '0') OR Depart_id = p_Depart_id)
    AND (p_type IN ('-999', '0') OR type = p_type);
END//

-- Policies sold in a work period (Fr_Tickets).

CREATE OR REPLACE PROCEDURE sp_Orders_SelectByWorkPeriod(p_work_period_id VARCHAR(40), p_Depart_id VARCHAR(20))
BEGIN
  SELECT trans_ID, Usercode, trans_date, IFNULL(Ordertype_Name, '') AS Ordertype_Name, IFNULL(dealer, '') AS dealer,
    IFNULL(`transaction`, '') AS `transaction`, IFNULL(customer_name, '') AS customer_name, total2, status
  FROM v_orders
  WHERE work_period_id = p_work_period_id AND (p_Depart_id IN ('-999', '0') OR Depart_id = p_Depart_id)
  ORDER BY trans_ID DESC;
END//

DELIMITER ;
