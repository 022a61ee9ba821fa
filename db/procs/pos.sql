DELIMITER //

CREATE OR REPLACE PROCEDURE sp_Order_UpdateTotal(p_trans_id VARCHAR(20))
BEGIN
  UPDATE orders SET total =
    (SELECT IFNULL(SUM(count * price), 0) FROM trans_ref WHERE trans_id = p_trans_id)
    + (SELECT IFNULL(SUM(Portion_Price), 0) FROM portions_items WHERE trans_id = p_trans_id)
  WHERE trans_ID = p_trans_id;
END//

CREATE OR REPLACE PROCEDURE sp_trans_Select(p_trans_id VARCHAR(20))
BEGIN
  SELECT o.dealer_id AS trans_id, IFNULL(d.string1, '') AS dealer, IFNULL(t.string1, '') AS `transaction`,
    o.total, r.price AS money2, r.Trans_ref_id AS trans_serial, r.cc4, r.status,
    IF(r.description = '', IFNULL(p.Product_Name, ''), r.description) AS package
  FROM orders o JOIN trans_ref r ON r.trans_id = o.trans_ID
  LEFT JOIN products p ON p.Product_id = r.Product_id
  LEFT JOIN transactiontype d ON d.trans_id = o.dealer_id
  LEFT JOIN transactiontype t ON t.trans_id = o.transaction_id
  WHERE o.trans_ID = p_trans_id
  UNION ALL
  SELECT o.dealer_id, IFNULL(d.string1, ''), IFNULL(t.string1, ''), o.total, 0, 0, 0, 0, ''
  FROM orders o
  LEFT JOIN transactiontype d ON d.trans_id = o.dealer_id
  LEFT JOIN transactiontype t ON t.trans_id = o.transaction_id
  WHERE o.trans_ID = p_trans_id AND (o.dealer_id <> 0 OR o.transaction_id <> 0)
    AND NOT EXISTS (SELECT 1 FROM trans_ref WHERE trans_id = o.trans_ID)
  ORDER BY trans_serial;
END//

CREATE OR REPLACE PROCEDURE sp_trans_UpdateBytrans_id(p_trans_id VARCHAR(20), p_type_id VARCHAR(20), p_level VARCHAR(20))
BEGIN
  IF p_level = '1' THEN
    UPDATE orders SET transaction_id = p_type_id WHERE trans_ID = p_trans_id;
    DELETE FROM trans_ref WHERE trans_id = p_trans_id AND package_id <> 0;
    INSERT INTO trans_ref (trans_id, package_id, description, count, price)
    SELECT p_trans_id, trans_id, string1, 1, money2 FROM transactiontype WHERE trans_id = p_type_id;
  ELSEIF NOT EXISTS (SELECT 1 FROM orders WHERE trans_ID = p_trans_id AND dealer_id = p_type_id) THEN
    UPDATE orders SET dealer_id = p_type_id, transaction_id = 0 WHERE trans_ID = p_trans_id;
    DELETE FROM trans_ref WHERE trans_id = p_trans_id AND package_id <> 0;
  END IF;
  CALL sp_Order_UpdateTotal(p_trans_id);
END//

CREATE OR REPLACE PROCEDURE sp_transactiontype_SelectBycc1(p_cc1 VARCHAR(20))
BEGIN
  SELECT trans_id, string1, string2, money1, money2, cc1, cc3 FROM transactiontype
  WHERE p_cc1 <> '' AND cc1 = p_cc1 ORDER BY trans_id;
END//

CREATE OR REPLACE PROCEDURE sp_Order_insertNew(p_date VARCHAR(40), p_user_id VARCHAR(20), p_Depart_id VARCHAR(20),
  p_type VARCHAR(20), p_work_period_id VARCHAR(40), p_Taxe VARCHAR(20), p_Machine_id VARCHAR(20))
BEGIN
  DECLARE v_code INT;
  SELECT IFNULL(MAX(Usercode), 0) + 1 INTO v_code FROM orders
  WHERE work_period_id = IFNULL(p_work_period_id, '') AND Depart_id = p_Depart_id;
  INSERT INTO orders (Usercode, trans_date, user_id, Depart_id, type, work_period_id, Taxe, Machine_id, Service)
  VALUES (v_code, IFNULL(fn_date(p_date), NOW()), p_user_id, p_Depart_id, p_type, IFNULL(p_work_period_id, ''),
    IFNULL(p_Taxe, 0), IFNULL(p_Machine_id, 0), IFNULL((SELECT Service FROM order_types WHERE Ordertype_id = p_type), 0));
  SELECT LAST_INSERT_ID() AS trans_ID;
END//

CREATE OR REPLACE PROCEDURE sp_MachinePrint_ByID(p_Machine_id VARCHAR(20))
BEGIN
  SELECT p.Printer, p.Copy, p.Printer_Name, p.Printer_id
  FROM machine_printers mp JOIN printers p ON p.Printer_id = mp.Printer_id
  WHERE mp.Machine_id = p_Machine_id ORDER BY p.Printer_id;
END//

CREATE OR REPLACE PROCEDURE sp_Order_UpdateByStatus(p_trans_id VARCHAR(20), p_status VARCHAR(20))
BEGIN
  UPDATE orders SET status = p_status WHERE trans_ID = p_trans_id;
END//

CREATE OR REPLACE PROCEDURE sp_Orders_SelectByID(p_trans_id VARCHAR(20), p_user_id VARCHAR(20), p_Depart_id VARCHAR(20), p_pending VARCHAR(20))
BEGIN
  SELECT r.Trans_ref_id AS POS_Trans_ref_id, r.trans_id AS POS_trans_id, r.Product_id, r.package_id,
    IF(r.description = '', IFNULL(p.Product_Name, ''), r.description) AS Product_Name,
    IFNULL(m.Menu_Name, '') AS Menu_Name, IFNULL(m.Flag, 0) AS flag2, r.flag, r.count, r.price,
    r.status, r.gift, r.discount, r.cc4, o.trans_ID, o.user_id, o.Depart_id, o.type, o.pending
  FROM orders o JOIN trans_ref r ON r.trans_id = o.trans_ID
  LEFT JOIN products p ON p.Product_id = r.Product_id
  LEFT JOIN menus m ON m.Menu_id = p.Menu_id
  WHERE (p_trans_id IN ('-999', '0') OR o.trans_ID = p_trans_id)
    AND (p_user_id IN ('-999', '0') OR o.user_id = p_user_id)
    AND (p_Depart_id IN ('-999', '0') OR o.Depart_id = p_Depart_id)
    AND (p_pending = '-999' OR o.pending = p_pending)
  ORDER BY r.Trans_ref_id;
END//

CREATE OR REPLACE PROCEDURE sp_Orders_SelectHeader(p_trans_id VARCHAR(20), p_user_id VARCHAR(20), p_Depart_id VARCHAR(20),
  p_pending VARCHAR(20), p_type VARCHAR(20))
BEGIN
  SELECT * FROM v_orders
  WHERE (p_trans_id IN ('-999', '0') OR trans_ID = p_trans_id)
    AND (p_user_id IN ('-999', '0') OR user_id = p_user_id)
    AND (p_Depart_id IN ('-999', '0') OR Depart_id = p_Depart_id)
    AND (p_pending = '-999' OR pending = p_pending)
    AND (p_type = '-999' OR type = p_type)
  ORDER BY trans_ID DESC;
END//

CREATE OR REPLACE PROCEDURE sp_Orders_SelectByTakeWay(p_trans_id VARCHAR(20), p_user_id VARCHAR(20), p_Depart_id VARCHAR(20), p_pending VARCHAR(20))
  CALL sp_Orders_SelectHeader(p_trans_id, p_user_id, p_Depart_id, p_pending, '2')//

CREATE OR REPLACE PROCEDURE sp_Orders_SelectByDinin(p_trans_id VARCHAR(20), p_user_id VARCHAR(20), p_Depart_id VARCHAR(20), p_pending VARCHAR(20))
  CALL sp_Orders_SelectHeader(p_trans_id, p_user_id, p_Depart_id, p_pending, '1')//

CREATE OR REPLACE PROCEDURE sp_Orders_SelectByDelivery(p_trans_id VARCHAR(20), p_user_id VARCHAR(20), p_Depart_id VARCHAR(20), p_pending VARCHAR(20))
  CALL sp_Orders_SelectHeader(p_trans_id, p_user_id, p_Depart_id, p_pending, '3')//

CREATE OR REPLACE PROCEDURE sp_Orders_SelectByUserAndType(p_user_id VARCHAR(20), p_Depart_id VARCHAR(20), p_type VARCHAR(20))
  CALL sp_Orders_SelectHeader('-999', p_user_id, p_Depart_id, '-999', p_type)//

CREATE OR REPLACE PROCEDURE sp_Orders_SelectByPending(p_user_id VARCHAR(20), p_Depart_id VARCHAR(20), p_pending VARCHAR(20))
  CALL sp_Orders_SelectHeader('-999', p_user_id, p_Depart_id, p_pending, '-999')//

CREATE OR REPLACE PROCEDURE sp_Order_Type_SelectByType(p_type VARCHAR(20))
BEGIN
  SELECT Ordertype_id, Ordertype_Name, Flag, Service FROM order_types
  WHERE p_type IN ('-999', '0') OR Ordertype_id = p_type ORDER BY Ordertype_id;
END//

CREATE OR REPLACE PROCEDURE sp_Order_Type_SelectByName(p_name VARCHAR(100))
BEGIN
  SELECT Ordertype_id, Ordertype_Name, Flag, Service FROM order_types WHERE Ordertype_Name = p_name;
END//

CREATE OR REPLACE PROCEDURE sp_Order_Type_SelectByPrimary(p_flag VARCHAR(20))
BEGIN
  SELECT Ordertype_id, Ordertype_Name, Flag, Service FROM order_types WHERE Flag = p_flag ORDER BY Ordertype_id;
END//

CREATE OR REPLACE PROCEDURE sp_Orders_DeleteByPending(p_user_id VARCHAR(20), p_Depart_id VARCHAR(20), p_pending VARCHAR(20))
BEGIN
  DELETE o, r, pi FROM orders o
  LEFT JOIN trans_ref r ON r.trans_id = o.trans_ID
  LEFT JOIN portions_items pi ON pi.trans_id = o.trans_ID
  WHERE (p_user_id IN ('-999', '0') OR o.user_id = p_user_id)
    AND (p_Depart_id IN ('-999', '0') OR o.Depart_id = p_Depart_id)
    AND (p_pending = '-999' OR o.pending = p_pending);
END//

CREATE OR REPLACE PROCEDURE sp_Orders_DeleteByTransID(p_trans_id VARCHAR(20))
BEGIN
  DELETE o, r, pi FROM orders o
  LEFT JOIN trans_ref r ON r.trans_id = o.trans_ID
  LEFT JOIN portions_items pi ON pi.trans_id = o.trans_ID
  WHERE o.trans_ID = p_trans_id;
END//

CREATE OR REPLACE PROCEDURE sp_Trans_ref_UpdateByGift(p_trans_id VARCHAR(20), p_Trans_ref_id VARCHAR(20))
BEGIN
  UPDATE trans_ref SET gift = 1 - gift WHERE trans_id = p_trans_id AND Trans_ref_id = p_Trans_ref_id;
  SELECT gift AS Log FROM trans_ref WHERE trans_id = p_trans_id AND Trans_ref_id = p_Trans_ref_id;
END//

CREATE OR REPLACE PROCEDURE sp_Trans_ref_UpdateByStatus(p_trans_id VARCHAR(20), p_Trans_ref_id VARCHAR(20),
  p_Work_Period VARCHAR(40), p_Machine_id VARCHAR(20), p_User_ID VARCHAR(20), p_status VARCHAR(20))
BEGIN
  UPDATE trans_ref SET status = p_status, status_Work_Period = IFNULL(p_Work_Period, ''),
    status_Machine_id = IFNULL(p_Machine_id, 0), status_User_ID = IFNULL(p_User_ID, 0), status_date = NOW()
  WHERE trans_id = p_trans_id AND Trans_ref_id = p_Trans_ref_id;
  SELECT ROW_COUNT() AS Log;
END//

CREATE OR REPLACE PROCEDURE sp_Trans_ref_UpdateByStatusByProduct_IDAndTransID(p_Product_id VARCHAR(20), p_trans_id VARCHAR(20), p_status VARCHAR(20))
BEGIN
  UPDATE trans_ref SET status = p_status, status_date = NOW() WHERE trans_id = p_trans_id AND Product_id = p_Product_id;
  SELECT ROW_COUNT() AS Log;
END//

CREATE OR REPLACE PROCEDURE sp_Order_UpdateByPDiscountPrice(p_trans_id VARCHAR(20), p_price VARCHAR(20))
BEGIN
  UPDATE orders SET total_Discount = IFNULL(p_price, 0) WHERE trans_ID = p_trans_id;
  SELECT total2 AS Log FROM orders WHERE trans_ID = p_trans_id;
END//

CREATE OR REPLACE PROCEDURE sp_Order_UpdateByPReturn(p_trans_id VARCHAR(20), p_price VARCHAR(20))
BEGIN
  UPDATE orders SET total_Return = total_Return + IFNULL(p_price, 0) WHERE trans_ID = p_trans_id;
  SELECT total2 AS Log FROM orders WHERE trans_ID = p_trans_id;
END//

CREATE OR REPLACE PROCEDURE sp_Order_UpdateByGiftPrice(p_trans_id VARCHAR(20), p_price VARCHAR(20))
BEGIN
  UPDATE orders SET Gift = Gift + IFNULL(p_price, 0) WHERE trans_ID = p_trans_id;
  SELECT total2 AS Log FROM orders WHERE trans_ID = p_trans_id;
END//

CREATE OR REPLACE PROCEDURE sp_Order_UpdateByGiftPriceRemove(p_trans_id VARCHAR(20), p_price VARCHAR(20))
BEGIN
  UPDATE orders SET Gift = GREATEST(Gift - IFNULL(p_price, 0), 0) WHERE trans_ID = p_trans_id;
  SELECT total2 AS Log FROM orders WHERE trans_ID = p_trans_id;
END//

CREATE OR REPLACE PROCEDURE sp_Menus_Select(p_Menu_id VARCHAR(20))
BEGIN
  SELECT Menu_id, Menu_Name, note, Status, Flag, Menu_Group_id FROM menus
  WHERE p_Menu_id IN ('-999', '0') OR Menu_id = p_Menu_id ORDER BY Menu_id;
END//

CREATE OR REPLACE PROCEDURE sp_Menus_SelectByStatus(p_Menu_id VARCHAR(20), p_status VARCHAR(20))
BEGIN
  SELECT Menu_id, Menu_Name, note, Status, Flag, Menu_Group_id FROM menus
  WHERE (p_Menu_id IN ('-999', '0') OR Menu_id = p_Menu_id) AND (p_status = '-999' OR Status = p_status)
  ORDER BY Menu_id;
END//

CREATE OR REPLACE PROCEDURE sp_Products_SelectByStatus(p_Menu_id VARCHAR(20), p_Product_id VARCHAR(20), p_status VARCHAR(20))
BEGIN
  SELECT p.Product_id, p.Product_Name, p.Menu_id AS Group_code, p.Menu_id, IFNULL(m.Menu_Name, '') AS Menu_Name,
    p.Tag, p.Bar_Code, p.Price, p.Cost, p.Status, p.point
  FROM products p LEFT JOIN menus m ON m.Menu_id = p.Menu_id
  WHERE (p_Menu_id IN ('-999', '0') OR p.Menu_id = p_Menu_id)
    AND (p_Product_id = '-999' OR p.Product_id = p_Product_id)
    AND (IFNULL(p_status, '-999') = '-999' OR p.Status = p_status)
  ORDER BY p.Product_id;
END//

CREATE OR REPLACE PROCEDURE sp_Products_Select(p_Menu_id VARCHAR(20), p_Product_id VARCHAR(20))
  CALL sp_Products_SelectByStatus(p_Menu_id, p_Product_id, '-999')//

CREATE OR REPLACE PROCEDURE sp_Products_SelectByBarCode(p_Menu_id VARCHAR(20), p_Product_id VARCHAR(20), p_Bar_Code VARCHAR(100))
BEGIN
  SELECT Product_id, Product_Name, Menu_id AS Group_code, Menu_id, Bar_Code, Price, Cost, Status FROM products
  WHERE p_Bar_Code <> '' AND Bar_Code = p_Bar_Code AND Product_id <> IFNULL(p_Product_id, 0)
    AND (p_Menu_id IN ('-999', '0') OR Menu_id = p_Menu_id);
END//

CREATE OR REPLACE PROCEDURE sp_Portions_SelectByTrans_ref(p_Trans_ref_id VARCHAR(20))
BEGIN
  SELECT pi.serial, pi.trans_id, pi.Trans_ref_id, pi.Portion_id, IFNULL(po.Portion_Name, '') AS `Portion`,
    IFNULL(po.Multiplier, 1) AS Multiplier, pi.Portion_Price
  FROM portions_items pi LEFT JOIN portions po ON po.Portion_id = pi.Portion_id
  WHERE pi.Trans_ref_id = p_Trans_ref_id ORDER BY pi.serial;
END//

CREATE OR REPLACE PROCEDURE sp_Portions_SelectByPortion(p_Portion_id VARCHAR(20))
BEGIN
  SELECT Portion_id, Product_id, Portion_Name AS `Portion`, Multiplier, Price FROM portions WHERE Portion_id = p_Portion_id;
END//

CREATE OR REPLACE PROCEDURE sp_PortionsItems_SelectByProductAndTrans_Ref(p_Trans_ref_id VARCHAR(20), p_Product_id VARCHAR(20))
BEGIN
  SELECT pi.serial, pi.Portion_id, IFNULL(po.Portion_Name, '') AS `Portion`, pi.Portion_Price
  FROM portions_items pi LEFT JOIN portions po ON po.Portion_id = pi.Portion_id
  WHERE pi.Trans_ref_id = p_Trans_ref_id AND (p_Product_id IN ('-999', '0') OR po.Product_id = p_Product_id)
  ORDER BY pi.serial;
END//

CREATE OR REPLACE PROCEDURE sp_PortionsItems_insert(p_trans_id VARCHAR(20), p_Trans_ref_id VARCHAR(20), p_Portion_id VARCHAR(20), p_Price VARCHAR(20))
BEGIN
  DECLARE v_id INT;
  INSERT INTO portions_items (trans_id, Trans_ref_id, Portion_id, Portion_Price)
  VALUES (p_trans_id, p_Trans_ref_id, p_Portion_id, IFNULL(p_Price, 0));
  SET v_id = LAST_INSERT_ID();
  CALL sp_Order_UpdateTotal(p_trans_id);
  SELECT v_id AS serial;
END//

CREATE OR REPLACE PROCEDURE sp_PortionsItems_Delete(p_trans_id VARCHAR(20), p_Trans_ref_id VARCHAR(20), p_Portion_id VARCHAR(20), p_flag VARCHAR(20))
BEGIN
  DELETE FROM portions_items WHERE trans_id = p_trans_id AND Trans_ref_id = p_Trans_ref_id AND Portion_id = p_Portion_id;
  CALL sp_Order_UpdateTotal(p_trans_id);
END//

DELIMITER ;
