DELIMITER //

-- Printers: Fr_Printer_Add reads them as string1 (name), string2 (installed printer), cc1 (copies).
CREATE OR REPLACE PROCEDURE sp_printer_Select(p_Printer_id VARCHAR(20))
BEGIN
  SELECT Printer_id, Printer_Name, Printer, Copy,
    Printer_Name AS string1, Printer AS string2, Copy AS cc1
  FROM printers WHERE p_Printer_id IN ('-999', '0') OR Printer_id = p_Printer_id ORDER BY Printer_id;
END//

CREATE OR REPLACE PROCEDURE sp_printer_insert(p_Printer_Name VARCHAR(100), p_Printer VARCHAR(255), p_Copy VARCHAR(20))
BEGIN
  INSERT INTO printers (Printer_Name, Printer, Copy) VALUES (p_Printer_Name, p_Printer, IFNULL(NULLIF(p_Copy, ''), 1));
  SELECT LAST_INSERT_ID() AS Printer_id;
END//

CREATE OR REPLACE PROCEDURE sp_printer_Update(p_Printer_id VARCHAR(20), p_Printer_Name VARCHAR(100), p_Printer VARCHAR(255), p_Copy VARCHAR(20))
BEGIN
  UPDATE printers SET Printer_Name = p_Printer_Name, Printer = p_Printer, Copy = IFNULL(NULLIF(p_Copy, ''), 1)
  WHERE Printer_id = p_Printer_id;
END//

-- Menus of a printer: called with (printer) by Fr_Assign_Printers and with ('0', menu group) by
-- Fr_Assign_Menu_Group; a missing second key arrives as NULL and means "no menu group".
CREATE OR REPLACE PROCEDURE sp_GetMenus_Printers_Select(p_Printer_id VARCHAR(20), p_Menu_Group_id VARCHAR(20))
BEGIN
  SELECT Menu_id, Printer_id, Menu_Group_id FROM menus_printers
  WHERE Printer_id = p_Printer_id AND Menu_Group_id = IFNULL(p_Menu_Group_id, 0) ORDER BY Menu_id;
END//

CREATE OR REPLACE PROCEDURE sp_Menus_Printers_Delete(p_Printer_id VARCHAR(20), p_Menu_Group_id VARCHAR(20))
BEGIN
  DELETE FROM menus_printers WHERE Printer_id = p_Printer_id AND Menu_Group_id = IFNULL(p_Menu_Group_id, 0);
END//

-- (printer, menu) or ('0', menu group, menu).
CREATE OR REPLACE PROCEDURE sp_Menus_Printers_insert(p_Printer_id VARCHAR(20), p_Menu_Group_id VARCHAR(20), p_Menu_id VARCHAR(20))
BEGIN
  IF p_Menu_id IS NULL THEN
    INSERT INTO menus_printers (Printer_id, Menu_Group_id, Menu_id) VALUES (p_Printer_id, 0, p_Menu_Group_id);
  ELSE
    INSERT INTO menus_printers (Printer_id, Menu_Group_id, Menu_id) VALUES (p_Printer_id, p_Menu_Group_id, p_Menu_id);
  END IF;
  SELECT LAST_INSERT_ID() AS serial;
END//

-- The transactiontype tree: cc1 is the parent group (0 insurers, 1..8 vehicle categories).
-- Fr_transaction_type_Add sends 9 values (its constants go to string3, string4, cc2, cc4);
-- Fr_Package_Add adds p_cc1. Without p_cc1 an insert goes to group 0 and an update keeps the group.
CREATE OR REPLACE PROCEDURE sp_transactiontype_Select(p_trans_id VARCHAR(20))
BEGIN
  SELECT trans_id, string1, string2, money1, money2, cc1, cc3, status FROM transactiontype
  WHERE p_trans_id IN ('-999', '0') OR trans_id = p_trans_id ORDER BY cc1, trans_id;
END//

-- Taxes: an empty box is stored as 0; text that is no number is refused, as SQL Server refuses to
-- convert it (strict mode, down to the area taxes' update).
SET sql_mode = 'STRICT_ALL_TABLES,NO_ENGINE_SUBSTITUTION'//
CREATE OR REPLACE PROCEDURE sp_transactiontype_insert(p_string1 VARCHAR(150), p_string2 VARCHAR(150), p_money1 VARCHAR(20),
  p_string3 VARCHAR(255), p_string4 VARCHAR(255), p_cc2 VARCHAR(20), p_cc4 VARCHAR(20), p_cc3 VARCHAR(20),
  p_status VARCHAR(20), p_cc1 VARCHAR(20))
BEGIN
  INSERT INTO transactiontype (string1, string2, money1, string3, string4, cc2, cc4, cc3, status, cc1)
  VALUES (p_string1, p_string2, IF(TRIM(p_money1) = '', 0, p_money1), p_string3, p_string4, p_cc2, p_cc4, p_cc3, p_status, IFNULL(p_cc1, 0));
  SELECT LAST_INSERT_ID() AS trans_id;
END//

CREATE OR REPLACE PROCEDURE sp_transactiontype_Update(p_trans_id VARCHAR(20), p_string1 VARCHAR(150), p_string2 VARCHAR(150),
  p_money1 VARCHAR(20), p_string3 VARCHAR(255), p_string4 VARCHAR(255), p_cc2 VARCHAR(20), p_cc4 VARCHAR(20),
  p_cc3 VARCHAR(20), p_status VARCHAR(20), p_cc1 VARCHAR(20))
BEGIN
  UPDATE transactiontype SET string1 = p_string1, string2 = p_string2, money1 = IF(TRIM(p_money1) = '', 0, p_money1), string3 = p_string3,
    string4 = p_string4, cc2 = p_cc2, cc4 = p_cc4, cc3 = p_cc3, status = p_status, cc1 = IFNULL(p_cc1, cc1)
  WHERE trans_id = p_trans_id;
END//

CREATE OR REPLACE PROCEDURE sp_Area_Taxes_Select(p_Area_Taxes_id VARCHAR(20))
BEGIN
  SELECT Area_Taxes_id, Area_name, Taxes, note, Texes_Type FROM area_taxes
  WHERE p_Area_Taxes_id IN ('-999', '0') OR Area_Taxes_id = p_Area_Taxes_id ORDER BY Area_Taxes_id;
END//

CREATE OR REPLACE PROCEDURE sp_Area_Taxes_insert(p_Area_name VARCHAR(100), p_Taxes VARCHAR(20), p_note TEXT, p_Texes_Type VARCHAR(20))
BEGIN
  INSERT INTO area_taxes (Area_name, Taxes, note, Texes_Type) VALUES (p_Area_name, IF(TRIM(p_Taxes) = '', 0, p_Taxes), p_note, p_Texes_Type);
  SELECT LAST_INSERT_ID() AS Area_Taxes_id;
END//

CREATE OR REPLACE PROCEDURE sp_Area_Taxes_Update(p_Area_Taxes_id VARCHAR(20), p_Area_name VARCHAR(100), p_Taxes VARCHAR(20),
  p_note TEXT, p_Texes_Type VARCHAR(20))
BEGIN
  UPDATE area_taxes SET Area_name = p_Area_name, Taxes = IF(TRIM(p_Taxes) = '', 0, p_Taxes), note = p_note, Texes_Type = p_Texes_Type
  WHERE Area_Taxes_id = p_Area_Taxes_id;
  SELECT p_Area_Taxes_id AS Area_Taxes_id;
END//
SET sql_mode = 'NO_ENGINE_SUBSTITUTION'//

CREATE OR REPLACE PROCEDURE sp_Position_Select(p_Position_id VARCHAR(20))
BEGIN
  SELECT Position_id, Name, note FROM positions
  WHERE p_Position_id IN ('-999', '0') OR Position_id = p_Position_id ORDER BY Position_id;
END//

CREATE OR REPLACE PROCEDURE sp_Position_insert(p_Name VARCHAR(100), p_note TEXT)
BEGIN
  INSERT INTO positions (Name, note) VALUES (p_Name, p_note);
  SELECT LAST_INSERT_ID() AS Position_id;
END//

CREATE OR REPLACE PROCEDURE sp_Position_Update(p_Position_id VARCHAR(20), p_Name VARCHAR(100), p_note TEXT)
BEGIN
  UPDATE positions SET Name = p_Name, note = p_note WHERE Position_id = p_Position_id;
  SELECT p_Position_id AS Position_id;
END//

-- Number format: the account-type group of flag 6 (read by sp_GetAccount_Type).
CREATE OR REPLACE PROCEDURE sp_Account_Type_UpdateByFlag(p_Flag VARCHAR(20), p_Account_type VARCHAR(100), p_Account_type2 VARCHAR(100))
BEGIN
  UPDATE account_types SET Account_type = p_Account_type, Account_type2 = p_Account_type2 WHERE Flag = p_Flag;
  SELECT p_Flag AS Flag;
END//

-- Customers by phone (or name) and type: 'C' customers, 'E' employees; '-999' means all.
CREATE OR REPLACE PROCEDURE sp_Customers_Select_ByPhone(p_customer_id VARCHAR(20), p_phone VARCHAR(50), p_type VARCHAR(5))
BEGIN
  SELECT customer_id, customer_name, phone, address, points, type FROM customers
  WHERE (p_customer_id IN ('-999', '0') OR customer_id = p_customer_id)
    AND (p_phone = '-999' OR phone LIKE CONCAT('%', p_phone, '%') OR customer_name LIKE CONCAT('%', p_phone, '%'))
    AND type = p_type
  ORDER BY customer_name;
END//

CREATE OR REPLACE PROCEDURE sp_Customer_Point_Update(p_customer_id VARCHAR(20), p_points VARCHAR(20))
BEGIN
  UPDATE customers SET points = p_points WHERE customer_id = p_customer_id;
END//

DELIMITER ;
