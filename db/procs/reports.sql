DELIMITER //

-- Reports. Dates arrive as 'yyyy-MM-dd HH:mm:ss' (DateTime parameters) and are compared by day;
-- -999 (or 0) means all for ids, -999 for the order type. The first four groups are called by the
-- TableAdapters of POSDataSet over RPC, so their parameter names are the adapters' names.

CREATE OR REPLACE PROCEDURE rep_Customer_report(p_type VARCHAR(20), p_customer_id VARCHAR(20), p_from VARCHAR(40),
  p_to VARCHAR(40), p_branch VARCHAR(20))
BEGIN
  SELECT trans_ID, Usercode, trans_date, customer_id, IFNULL(customer_name, '') AS customer_name, IFNULL(phone, '') AS phone,
    IFNULL(address, '') AS address, IFNULL(Ordertype_Name, '') AS Ordertype_Name, IFNULL(user_fullname, '') AS user_fullname,
    IFNULL(Depart_Name, '') AS Depart_Name, total, Service, Taxe, Gift, total_Discount, total_Return, total2
  FROM v_orders
  WHERE customer_id <> 0
    AND (p_type IN ('-999', '0') OR type = p_type)
    AND (p_customer_id IN ('-999', '0') OR customer_id = p_customer_id)
    AND (p_branch IN ('-999', '0') OR Depart_id = p_branch)
    AND DATE(trans_date) BETWEEN IFNULL(DATE(fn_date(p_from)), '1000-01-01') AND IFNULL(DATE(fn_date(p_to)), '9999-12-31')
  ORDER BY customer_name, trans_ID;
END//

-- The grand total of rep_Customer_report's orders, as one row.
CREATE OR REPLACE PROCEDURE fn_OrderTotal_SelectByDates(p_type VARCHAR(20), p_customer_id VARCHAR(20), p_from VARCHAR(40),
  p_to VARCHAR(40), p_branch VARCHAR(20))
BEGIN
  SELECT IFNULL(SUM(total2), 0) AS total FROM orders
  WHERE customer_id <> 0
    AND (p_type IN ('-999', '0') OR type = p_type)
    AND (p_customer_id IN ('-999', '0') OR customer_id = p_customer_id)
    AND (p_branch IN ('-999', '0') OR Depart_id = p_branch)
    AND DATE(trans_date) BETWEEN IFNULL(DATE(fn_date(p_from)), '1000-01-01') AND IFNULL(DATE(fn_date(p_to)), '9999-12-31');
END//

CREATE OR REPLACE PROCEDURE rep_customer_summary_report(p_customer_id VARCHAR(20), p_from VARCHAR(40), p_to VARCHAR(40),
  p_branch VARCHAR(20))
BEGIN
  SELECT c.customer_id, c.customer_name, c.phone, c.address, c.points, COUNT(*) AS orders, SUM(o.total) AS total,
    SUM(o.Service) AS Service, SUM(o.total_Discount) AS total_Discount, SUM(o.total_Return) AS total_Return,
    SUM(o.total2) AS total2, MAX(o.trans_date) AS last_order
  FROM orders o JOIN customers c ON c.customer_id = o.customer_id
  WHERE (p_customer_id IN ('-999', '0') OR o.customer_id = p_customer_id)
    AND (p_branch IN ('-999', '0') OR o.Depart_id = p_branch)
    AND DATE(o.trans_date) BETWEEN IFNULL(DATE(fn_date(p_from)), '1000-01-01') AND IFNULL(DATE(fn_date(p_to)), '9999-12-31')
  GROUP BY c.customer_id, c.customer_name, c.phone, c.address, c.points
  ORDER BY c.customer_name;
END//

-- Returned order lines (status 1), by the day they were returned.
CREATE OR REPLACE PROCEDURE rep_Return_Report(p_from VARCHAR(40), p_to VARCHAR(40), p_branch VARCHAR(20))
BEGIN
  SELECT o.trans_ID, o.Usercode, o.trans_date, IFNULL(r.status_date, o.trans_date) AS return_date,
    IF(r.description = '', IFNULL(p.Product_Name, ''), r.description) AS item, r.count, r.price, r.count * r.price AS amount,
    IFNULL(u.string2, '') AS user_fullname, IFNULL(d.Depart_Name, '') AS Depart_Name
  FROM trans_ref r JOIN orders o ON o.trans_ID = r.trans_id
  LEFT JOIN products p ON p.Product_id = r.Product_id
  LEFT JOIN users u ON u.user_id = IF(r.status_User_ID <> 0, r.status_User_ID, o.user_id)
  LEFT JOIN departments d ON d.Depart_id = o.Depart_id
  WHERE r.status = 1
    AND (p_branch IN ('-999', '0') OR o.Depart_id = p_branch)
    AND DATE(IFNULL(r.status_date, o.trans_date))
      BETWEEN IFNULL(DATE(fn_date(p_from)), '1000-01-01') AND IFNULL(DATE(fn_date(p_to)), '9999-12-31')
  ORDER BY return_date, o.trans_ID;
END//

-- The orders of one type (the sales report fills one table per type).
CREATE OR REPLACE PROCEDURE rep_Sales_ReportByType(p_type VARCHAR(20), p_from VARCHAR(40), p_to VARCHAR(40), p_branch VARCHAR(20))
BEGIN
  SELECT trans_ID, Usercode, trans_date, IFNULL(user_fullname, '') AS user_fullname, IFNULL(customer_name, '') AS customer_name,
    IFNULL(Ordertype_Name, '') AS Ordertype_Name, total, Service, Taxe, Gift, total_Discount, total_Return, total2
  FROM v_orders
  WHERE (p_type IN ('-999', '0') OR type = p_type)
    AND (p_branch IN ('-999', '0') OR Depart_id = p_branch)
    AND DATE(trans_date) BETWEEN IFNULL(DATE(fn_date(p_from)), '1000-01-01') AND IFNULL(DATE(fn_date(p_to)), '9999-12-31')
  ORDER BY trans_ID;
END//

CREATE OR REPLACE PROCEDURE rep_Sales_ReportByDinIN(p_type VARCHAR(20), p_from VARCHAR(40), p_to VARCHAR(40), p_branch VARCHAR(20))
  CALL rep_Sales_ReportByType(p_type, p_from, p_to, p_branch)//

CREATE OR REPLACE PROCEDURE rep_Sales_ReportByDelivery(p_type VARCHAR(20), p_from VARCHAR(40), p_to VARCHAR(40), p_branch VARCHAR(20))
  CALL rep_Sales_ReportByType(p_type, p_from, p_to, p_branch)//

CREATE OR REPLACE PROCEDURE rep_Sales_ReportByTakeAway(p_type VARCHAR(20), p_from VARCHAR(40), p_to VARCHAR(40), p_branch VARCHAR(20))
  CALL rep_Sales_ReportByType(p_type, p_from, p_to, p_branch)//

-- The ten report forms (called through SQLDL with these parameter names).

CREATE OR REPLACE PROCEDURE rep_tickets_report(p_from VARCHAR(40), p_to VARCHAR(40), p_branch VARCHAR(20))
BEGIN
  SELECT trans_ID, Usercode, trans_date, IFNULL(user_fullname, '') AS user_fullname, IFNULL(customer_name, '') AS customer_name,
    IFNULL(Ordertype_Name, '') AS Ordertype_Name, IFNULL(Depart_Name, '') AS Depart_Name, total2,
    CASE WHEN pending = 1 THEN 'Paid' WHEN status = 2 THEN 'Printed' ELSE 'Open' END AS status
  FROM v_orders
  WHERE (p_branch IN ('-999', '0') OR Depart_id = p_branch)
    AND DATE(trans_date) BETWEEN IFNULL(DATE(fn_date(p_from)), '1000-01-01') AND IFNULL(DATE(fn_date(p_to)), '9999-12-31')
  ORDER BY trans_ID;
END//

CREATE OR REPLACE PROCEDURE rep_flash_report(p_from VARCHAR(40), p_to VARCHAR(40), p_branch VARCHAR(20))
BEGIN
  SELECT t.Ordertype_Name, COUNT(o.trans_ID) AS orders, IFNULL(SUM(o.total2), 0) AS total,
    IFNULL(SUM(o.total_Discount), 0) AS discount, IFNULL(SUM(o.Gift), 0) AS gift, IFNULL(SUM(o.total_Return), 0) AS returns,
    IFNULL(SUM(o.Service), 0) AS service
  FROM order_types t LEFT JOIN orders o ON o.type = t.Ordertype_id
    AND (p_branch IN ('-999', '0') OR o.Depart_id = p_branch)
    AND DATE(o.trans_date) BETWEEN IFNULL(DATE(fn_date(p_from)), '1000-01-01') AND IFNULL(DATE(fn_date(p_to)), '9999-12-31')
  GROUP BY t.Ordertype_id, t.Ordertype_Name
  ORDER BY t.Ordertype_id;
END//

-- Sold lines (not returned, not struck out) per product or policy package.
CREATE OR REPLACE PROCEDURE rep_product_mix_report(p_from VARCHAR(40), p_to VARCHAR(40), p_branch VARCHAR(20))
BEGIN
  SELECT IF(r.Product_id <> 0, IFNULL(p.Product_Name, ''), IFNULL(t.string1, r.description)) AS item,
    IF(r.Product_id <> 0, IFNULL(m.Menu_Name, ''), IFNULL(dl.string1, '')) AS menu,
    SUM(r.count) AS qty, SUM(r.count * r.price) AS amount
  FROM trans_ref r JOIN orders o ON o.trans_ID = r.trans_id
  LEFT JOIN products p ON p.Product_id = r.Product_id
  LEFT JOIN menus m ON m.Menu_id = p.Menu_id
  LEFT JOIN transactiontype t ON t.trans_id = r.package_id
  LEFT JOIN transactiontype dl ON dl.trans_id = t.cc1
  WHERE r.status <> 1 AND r.flag <> 1
    AND (p_branch IN ('-999', '0') OR o.Depart_id = p_branch)
    AND DATE(o.trans_date) BETWEEN IFNULL(DATE(fn_date(p_from)), '1000-01-01') AND IFNULL(DATE(fn_date(p_to)), '9999-12-31')
  GROUP BY r.Product_id, r.package_id, item, menu
  ORDER BY amount DESC;
END//

-- Delivery orders (type 3) with their driver, then the totals per driver (a second result).
CREATE OR REPLACE PROCEDURE rep_Delivery_Report(p_from VARCHAR(40), p_to VARCHAR(40), p_branch VARCHAR(20), p_driver VARCHAR(20))
BEGIN
  CREATE OR REPLACE TEMPORARY TABLE rep_delivery AS
  SELECT trans_ID, Usercode, trans_date, Drive_out, IFNULL(Driverout, '') AS driver, IFNULL(customer_name, '') AS customer_name,
    IFNULL(address, '') AS address, IFNULL(phone, '') AS phone, Service, total2
  FROM v_orders
  WHERE type = 3
    AND (p_driver IN ('-999', '0') OR Drive_out = p_driver)
    AND (p_branch IN ('-999', '0') OR Depart_id = p_branch)
    AND DATE(trans_date) BETWEEN IFNULL(DATE(fn_date(p_from)), '1000-01-01') AND IFNULL(DATE(fn_date(p_to)), '9999-12-31');
  SELECT * FROM rep_delivery ORDER BY driver, trans_ID;
  SELECT driver, COUNT(*) AS orders, SUM(Service) AS Service, SUM(total2) AS total2
  FROM rep_delivery GROUP BY Drive_out, driver ORDER BY driver;
  DROP TEMPORARY TABLE rep_delivery;
END//

-- Stock per product: the stock rows less the counts on order lines that are not returned
-- (as dbo.fn_Inventory_ByUnitId counts them), for one branch or all.
CREATE OR REPLACE PROCEDURE rep_inventory_report(p_branch VARCHAR(20))
BEGIN
  SELECT p.Product_id, p.Product_Name, IFNULL(m.Menu_Name, '') AS Menu_Name, p.Bar_Code, s.qty,
    IFNULL((SELECT SUM(r.count) FROM trans_ref r JOIN orders o ON o.trans_ID = r.trans_id
      WHERE r.Product_id = p.Product_id AND r.status <> 1
        AND (p_branch IN ('-999', '0') OR o.Depart_id = p_branch)), 0) AS sold,
    s.qty - IFNULL((SELECT SUM(r.count) FROM trans_ref r JOIN orders o ON o.trans_ID = r.trans_id
      WHERE r.Product_id = p.Product_id AND r.status <> 1
        AND (p_branch IN ('-999', '0') OR o.Depart_id = p_branch)), 0) AS balance
  FROM (SELECT Product_id, SUM(qty) AS qty FROM stock WHERE p_branch IN ('-999', '0') OR Depart_id = p_branch
        GROUP BY Product_id) s
  JOIN products p ON p.Product_id = s.Product_id
  LEFT JOIN menus m ON m.Menu_id = p.Menu_id
  ORDER BY p.Product_Name;
END//

-- The same per product and branch.
CREATE OR REPLACE PROCEDURE rep_Warehouse_Report(p_branch VARCHAR(20))
BEGIN
  SELECT IFNULL(d.Depart_Name, '') AS Depart_Name, p.Product_id, p.Product_Name, p.Bar_Code, s.qty,
    s.qty - IFNULL((SELECT SUM(r.count) FROM trans_ref r JOIN orders o ON o.trans_ID = r.trans_id
      WHERE r.Product_id = p.Product_id AND r.status <> 1 AND o.Depart_id = s.Depart_id), 0) AS balance
  FROM (SELECT Depart_id, Product_id, SUM(qty) AS qty FROM stock WHERE p_branch IN ('-999', '0') OR Depart_id = p_branch
        GROUP BY Depart_id, Product_id) s
  JOIN products p ON p.Product_id = s.Product_id
  LEFT JOIN departments d ON d.Depart_id = s.Depart_id
  ORDER BY Depart_Name, p.Product_Name;
END//

-- Stock received: the stock rows of the range.
CREATE OR REPLACE PROCEDURE rep_LPO_report(p_from VARCHAR(40), p_to VARCHAR(40), p_branch VARCHAR(20))
BEGIN
  SELECT s.serial, s.date1, IFNULL(d.Depart_Name, '') AS Depart_Name, p.Product_Name, p.Bar_Code, s.qty, p.Cost,
    s.qty * p.Cost AS amount
  FROM stock s JOIN products p ON p.Product_id = s.Product_id
  LEFT JOIN departments d ON d.Depart_id = s.Depart_id
  WHERE (p_branch IN ('-999', '0') OR s.Depart_id = p_branch)
    AND DATE(s.date1) BETWEEN IFNULL(DATE(fn_date(p_from)), '1000-01-01') AND IFNULL(DATE(fn_date(p_to)), '9999-12-31')
  ORDER BY s.date1, s.serial;
END//

CREATE OR REPLACE PROCEDURE rep_Products_List_Report()
BEGIN
  SELECT p.Product_id, p.Product_Name, IFNULL(m.Menu_Name, '') AS Menu_Name, p.Bar_Code, p.Price, p.Cost,
    IF(p.Status = 0, 'Active', 'Disabled') AS Status
  FROM products p LEFT JOIN menus m ON m.Menu_id = p.Menu_id
  ORDER BY Menu_Name, p.Product_Name;
END//

-- Returned lines per product or policy package, by the day they were returned.
CREATE OR REPLACE PROCEDURE rep_Products_Return_Report(p_from VARCHAR(40), p_to VARCHAR(40), p_branch VARCHAR(20))
BEGIN
  SELECT IF(r.Product_id <> 0, IFNULL(p.Product_Name, ''), IFNULL(t.string1, r.description)) AS item,
    SUM(r.count) AS qty, SUM(r.count * r.price) AS amount, COUNT(DISTINCT r.trans_id) AS orders
  FROM trans_ref r JOIN orders o ON o.trans_ID = r.trans_id
  LEFT JOIN products p ON p.Product_id = r.Product_id
  LEFT JOIN transactiontype t ON t.trans_id = r.package_id
  WHERE r.status = 1
    AND (p_branch IN ('-999', '0') OR o.Depart_id = p_branch)
    AND DATE(IFNULL(r.status_date, o.trans_date))
      BETWEEN IFNULL(DATE(fn_date(p_from)), '1000-01-01') AND IFNULL(DATE(fn_date(p_to)), '9999-12-31')
  GROUP BY r.Product_id, r.package_id, item
  ORDER BY item;
END//

CREATE OR REPLACE PROCEDURE rep_customer_information_report()
BEGIN
  SELECT c.customer_id, c.customer_name, c.phone, c.address, IFNULL(a.Area_name, '') AS Area_name, c.points
  FROM customers c LEFT JOIN area_taxes a ON a.Area_Taxes_id = c.Area_Taxes_id
  WHERE c.type = 'C'
  ORDER BY c.customer_name;
END//
