DELIMITER //

-- Menus (the Menu_id 0 / '-999' of a select means all; sp_Menus_Select is in pos.sql)

CREATE OR REPLACE PROCEDURE sp_Menus_Insert(p_Menu_Name VARCHAR(100), p_note TEXT, p_Status VARCHAR(20), p_Flag VARCHAR(20))
BEGIN
  INSERT INTO menus (Menu_Name, note, Status, Flag)
  VALUES (IFNULL(p_Menu_Name, ''), p_note, IFNULL(p_Status, 0), IFNULL(p_Flag, 0));
  SELECT LAST_INSERT_ID() AS Menu_id;
END//

CREATE OR REPLACE PROCEDURE sp_Menus_Update(p_Menu_id VARCHAR(20), p_Menu_Name VARCHAR(100), p_note TEXT,
  p_Status VARCHAR(20), p_Flag VARCHAR(20))
BEGIN
  UPDATE menus SET Menu_Name = IFNULL(p_Menu_Name, ''), note = p_note, Status = IFNULL(p_Status, 0), Flag = IFNULL(p_Flag, 0)
  WHERE Menu_id = p_Menu_id;
  SELECT p_Menu_id AS Menu_id;
END//

CREATE OR REPLACE PROCEDURE sp_Menus_Delete(p_Menu_id VARCHAR(20))
BEGIN
  DELETE FROM menus_printers WHERE Menu_id = p_Menu_id;
  DELETE FROM menus WHERE Menu_id = p_Menu_id;
END//

-- The products of a menu go with their portions.
CREATE OR REPLACE PROCEDURE sp_Products_DeleteByMenu(p_Menu_id VARCHAR(20))
BEGIN
  DELETE po FROM portions po JOIN products p ON p.Product_id = po.Product_id WHERE p.Menu_id = p_Menu_id;
  DELETE FROM products WHERE Menu_id = p_Menu_id;
END//

-- Sales lines of the products of a menu.
CREATE OR REPLACE PROCEDURE sp_Trans_ref_SelectByGroup_ID(p_Menu_id VARCHAR(20))
BEGIN
  SELECT r.Trans_ref_id, r.trans_id, r.Product_id, r.count, r.price
  FROM trans_ref r JOIN products p ON p.Product_id = r.Product_id
  WHERE p.Menu_id = p_Menu_id;
END//

-- Products

CREATE OR REPLACE PROCEDURE sp_Products_SelectByName(p_Menu_id VARCHAR(20), p_Name VARCHAR(255))
BEGIN
  SELECT p.Product_id, p.Product_Name, p.Menu_id, IFNULL(m.Menu_Name, '') AS Menu_Name, p.Bar_Code,
    p.Price, p.Cost, p.Status, p.point
  FROM products p LEFT JOIN menus m ON m.Menu_id = p.Menu_id
  WHERE (p_Menu_id IN ('-999', '0') OR p.Menu_id = p_Menu_id)
    AND (IFNULL(p_Name, '-999') = '-999' OR p.Product_Name LIKE CONCAT('%', p_Name, '%'))
  ORDER BY p.Product_Name;
END//

CREATE OR REPLACE PROCEDURE sp_GetProducts_Select(p_Menu_id VARCHAR(20), p_Product_id VARCHAR(20))
BEGIN
  SELECT Product_id, Product_Name, Menu_id, Bar_Code, Price FROM products
  WHERE (p_Menu_id IN ('-999', '0') OR Menu_id = p_Menu_id)
    AND (IFNULL(p_Product_id, '-999') = '-999' OR Product_id = p_Product_id)
  ORDER BY Product_id;
END//

CREATE OR REPLACE PROCEDURE sp_Product_insert(p_Product_Name VARCHAR(255), p_Menu_id VARCHAR(20), p_Tag VARCHAR(20), p_Bar_Code VARCHAR(100))
BEGIN
  INSERT INTO products (Product_Name, Menu_id, Tag, Bar_Code)
  VALUES (IFNULL(p_Product_Name, ''), IFNULL(p_Menu_id, 0), IFNULL(p_Tag, 0), IFNULL(p_Bar_Code, ''));
  SELECT LAST_INSERT_ID() AS Product_id;
END//

CREATE OR REPLACE PROCEDURE sp_Product_Update(p_Product_id VARCHAR(20), p_Product_Name VARCHAR(255), p_Menu_id VARCHAR(20),
  p_Tag VARCHAR(20), p_Bar_Code VARCHAR(100))
BEGIN
  UPDATE products SET Product_Name = IFNULL(p_Product_Name, ''), Menu_id = IFNULL(p_Menu_id, 0), Tag = IFNULL(p_Tag, 0),
    Bar_Code = IFNULL(p_Bar_Code, '')
  WHERE Product_id = p_Product_id;
  SELECT p_Product_id AS Product_id;
END//

-- Empty amounts (a box left blank) are stored as 0; text that is no number is refused, as SQL Server
-- refuses to convert it (strict mode, down to the timers' insert).
SET sql_mode = 'STRICT_ALL_TABLES,NO_ENGINE_SUBSTITUTION'//
CREATE OR REPLACE PROCEDURE sp_Product_Price_Update(p_Product_id VARCHAR(20), p_Price VARCHAR(20))
BEGIN
  UPDATE products SET Price = IF(TRIM(IFNULL(p_Price, '')) = '', 0, p_Price) WHERE Product_id = p_Product_id;
  SELECT p_Product_id AS Product_id;
END//

CREATE OR REPLACE PROCEDURE sp_Product_Cost_Update(p_Product_id VARCHAR(20), p_Cost VARCHAR(20))
BEGIN
  UPDATE products SET Cost = IF(TRIM(IFNULL(p_Cost, '')) = '', 0, p_Cost) WHERE Product_id = p_Product_id;
  SELECT p_Product_id AS Product_id;
END//

CREATE OR REPLACE PROCEDURE sp_Product_Point_Update(p_Product_id VARCHAR(20), p_point VARCHAR(20))
BEGIN
  UPDATE products SET point = IF(TRIM(IFNULL(p_point, '')) = '', 0, p_point) WHERE Product_id = p_Product_id;
END//

CREATE OR REPLACE PROCEDURE sp_Product_UpdateByStatus(p_Product_id VARCHAR(20), p_Status VARCHAR(20))
BEGIN
  UPDATE products SET Status = IFNULL(p_Status, 0) WHERE Product_id = p_Product_id;
END//

CREATE OR REPLACE PROCEDURE sp_Product_delete(p_Product_id VARCHAR(20))
BEGIN
  DELETE FROM products_timers WHERE Product_id = p_Product_id;
  DELETE FROM products WHERE Product_id = p_Product_id;
  SELECT p_Product_id AS Product_id;
END//

-- Sales lines of a product.
CREATE OR REPLACE PROCEDURE sp_Trans_ref_SelectByProduct_ID(p_Product_id VARCHAR(20))
BEGIN
  SELECT Trans_ref_id, trans_id, Product_id, count, price FROM trans_ref WHERE Product_id = p_Product_id;
END//

-- Portions

CREATE OR REPLACE PROCEDURE sp_GetPortions_Select(p_Product_id VARCHAR(20))
BEGIN
  SELECT Portion_id, Product_id, Portion_Name AS `Portion`, Multiplier, Price FROM portions
  WHERE p_Product_id IN ('-999', '0') OR Product_id = p_Product_id ORDER BY Portion_id;
END//

CREATE OR REPLACE PROCEDURE sp_GetPortions_SelectByID(p_Portion_id VARCHAR(20))
BEGIN
  SELECT Portion_id, Product_id, Portion_Name AS `Portion`, Multiplier, Price FROM portions WHERE Portion_id = p_Portion_id;
END//

CREATE OR REPLACE PROCEDURE sp_Portions_insert(p_Product_id VARCHAR(20), p_Portion VARCHAR(100), p_Multiplier VARCHAR(20), p_Price VARCHAR(20))
BEGIN
  INSERT INTO portions (Product_id, Portion_Name, Multiplier, Price)
  VALUES (p_Product_id, IFNULL(p_Portion, ''), IF(TRIM(IFNULL(p_Multiplier, '')) = '', 1, p_Multiplier),
    IF(TRIM(IFNULL(p_Price, '')) = '', 0, p_Price));
  SELECT LAST_INSERT_ID() AS Portion_id;
END//

CREATE OR REPLACE PROCEDURE sp_Portions_Update(p_Product_id VARCHAR(20), p_Portion_id VARCHAR(20), p_Portion VARCHAR(100),
  p_Multiplier VARCHAR(20), p_Price VARCHAR(20))
BEGIN
  UPDATE portions SET Product_id = p_Product_id, Portion_Name = IFNULL(p_Portion, ''),
    Multiplier = IF(TRIM(IFNULL(p_Multiplier, '')) = '', 1, p_Multiplier), Price = IF(TRIM(IFNULL(p_Price, '')) = '', 0, p_Price)
  WHERE Portion_id = p_Portion_id;
  SELECT p_Portion_id AS Portion_id;
END//

CREATE OR REPLACE PROCEDURE sp_Portions_Delete(p_Portion_id VARCHAR(20))
BEGIN
  DELETE FROM portions WHERE Portion_id = p_Portion_id;
END//

CREATE OR REPLACE PROCEDURE sp_Portions_DeleteByProdcut(p_Product_id VARCHAR(20))
BEGIN
  DELETE FROM portions WHERE Product_id = p_Product_id;
END//

-- Sales lines that carry a portion ('-999' = any sales line).
CREATE OR REPLACE PROCEDURE sp_Portions_CheckByTrans_ref(p_Trans_ref_id VARCHAR(20), p_Portion_id VARCHAR(20))
BEGIN
  SELECT serial, trans_id, Trans_ref_id, Portion_id, Portion_Price FROM portions_items
  WHERE Portion_id = p_Portion_id AND (IFNULL(p_Trans_ref_id, '-999') IN ('-999', '0') OR Trans_ref_id = p_Trans_ref_id);
END//

-- Product timers (timed prices; Account_type_id is a "price duration type", account-type group 5)

CREATE OR REPLACE PROCEDURE sp_Products_Timers_Select(p_Products_timer_id VARCHAR(20), p_Product_id VARCHAR(20))
BEGIN
  SELECT t.Products_timer_id, t.Product_id, IFNULL(p.Product_Name, '') AS Product_Name, t.Account_type_id,
    IFNULL(a.Account_type, '') AS Account_type, t.price, t.min_time, t.start_time, t.time_rounding
  FROM products_timers t LEFT JOIN products p ON p.Product_id = t.Product_id
  LEFT JOIN account_types a ON a.Flag = 5 AND a.Account_type_id = t.Account_type_id
  WHERE (IFNULL(p_Products_timer_id, '-999') IN ('-999', '0') OR t.Products_timer_id = p_Products_timer_id)
    AND (IFNULL(p_Product_id, '-999') IN ('-999', '0') OR t.Product_id = p_Product_id)
  ORDER BY t.Products_timer_id;
END//

CREATE OR REPLACE PROCEDURE sp_Products_Timers_insert(p_Product_id VARCHAR(20), p_Account_type_id VARCHAR(20), p_price VARCHAR(20),
  p_min_time VARCHAR(20), p_start_time VARCHAR(20), p_time_rounding VARCHAR(20))
BEGIN
  INSERT INTO products_timers (Product_id, Account_type_id, price, min_time, start_time, time_rounding)
  VALUES (p_Product_id, IFNULL(p_Account_type_id, 0), IF(TRIM(IFNULL(p_price, '')) = '', 0, p_price),
    IF(TRIM(IFNULL(p_min_time, '')) = '', 0, p_min_time), IFNULL(p_start_time, '0'),
    IF(TRIM(IFNULL(p_time_rounding, '')) = '', 0, p_time_rounding));
  SELECT LAST_INSERT_ID() AS Products_timer_id;
END//
SET sql_mode = 'NO_ENGINE_SUBSTITUTION'//

-- Menu groups (a group's kitchen printer; its menus are linked in menus_printers with printer 0)

CREATE OR REPLACE PROCEDURE sp_Menu_Group_Select(p_Menu_Group_id VARCHAR(20))
BEGIN
  SELECT g.Menu_Group_id, g.Menu_Group_Name, g.Note, g.Printer_id, IFNULL(pr.Printer_Name, '') AS Printer_Name
  FROM menu_groups g LEFT JOIN printers pr ON pr.Printer_id = g.Printer_id
  WHERE IFNULL(p_Menu_Group_id, '-999') IN ('-999', '0') OR g.Menu_Group_id = p_Menu_Group_id
  ORDER BY g.Menu_Group_id;
END//

CREATE OR REPLACE PROCEDURE sp_Menu_Group_Insert(p_Menu_Group_Name VARCHAR(100), p_Note TEXT)
BEGIN
  INSERT INTO menu_groups (Menu_Group_Name, Note) VALUES (IFNULL(p_Menu_Group_Name, ''), p_Note);
  SELECT LAST_INSERT_ID() AS Menu_Group_id;
END//

CREATE OR REPLACE PROCEDURE sp_Menu_Group_Update(p_Menu_Group_id VARCHAR(20), p_Menu_Group_Name VARCHAR(100), p_Note TEXT)
BEGIN
  UPDATE menu_groups SET Menu_Group_Name = IFNULL(p_Menu_Group_Name, ''), Note = p_Note WHERE Menu_Group_id = p_Menu_Group_id;
  SELECT p_Menu_Group_id AS Menu_Group_id;
END//

CREATE OR REPLACE PROCEDURE sp_Menu_Group_UpdateByPrinter(p_Menu_Group_id VARCHAR(20), p_Printer_id VARCHAR(20))
BEGIN
  UPDATE menu_groups SET Printer_id = IFNULL(p_Printer_id, 0) WHERE Menu_Group_id = p_Menu_Group_id;
  SELECT p_Menu_Group_id AS Menu_Group_id;
END//

DELIMITER ;
