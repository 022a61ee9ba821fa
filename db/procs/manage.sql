DELIMITER //

-- Roles: the list reads them as name/role_id, the other screens as string1/serial.
CREATE OR REPLACE PROCEDURE spRolesSelect(p_role_id VARCHAR(20))
BEGIN
  SELECT serial AS role_id, string1 AS name, is_admin FROM roles
  WHERE IFNULL(p_role_id, '-999') IN ('-999', '0') OR serial = p_role_id ORDER BY serial;
END//

-- serial as text: the user screen selects the role by users.cc1's text.
CREATE OR REPLACE PROCEDURE sp_Roles_Select(p_serial VARCHAR(20))
BEGIN
  SELECT CAST(serial AS CHAR) AS serial, string1, is_admin FROM roles
  WHERE IFNULL(p_serial, '-999') IN ('-999', '0') OR roles.serial = p_serial ORDER BY roles.serial;
END//

CREATE OR REPLACE PROCEDURE sp_Roles_insert(p_name VARCHAR(100), p_is_admin VARCHAR(20))
BEGIN
  INSERT INTO roles (string1, is_admin) VALUES (p_name, IFNULL(p_is_admin, 0));
  SELECT CAST(LAST_INSERT_ID() AS SIGNED) AS serial;
END//

CREATE OR REPLACE PROCEDURE sp_Roles_Update(p_serial VARCHAR(20), p_name VARCHAR(100), p_is_admin VARCHAR(20))
BEGIN
  UPDATE roles SET string1 = p_name, is_admin = IFNULL(p_is_admin, 0) WHERE serial = p_serial;
END//

-- Grants of a role: one functions row per module, with the role-administration flags.
CREATE OR REPLACE PROCEDURE sp_Functions_Delete(p_role_id VARCHAR(20))
BEGIN
  DELETE FROM functions WHERE role_id = p_role_id;
END//

CREATE OR REPLACE PROCEDURE sp_Functions_insert(p_role_id VARCHAR(20), p_module_id VARCHAR(20))
BEGIN
  INSERT IGNORE INTO functions (role_id, module_id) VALUES (p_role_id, p_module_id);
END//

CREATE OR REPLACE PROCEDURE sp_Functions_SelectByRole2(p_role_id VARCHAR(20))
BEGIN
  SELECT m.module_id, m.string1, f.c_add, f.c_edit, f.c_cancel, f.c_view, f.c_discount, f.c_plus,
    f.c_sub, f.c_gift, f.c_discount_item, f.c_return_item, f.c_void, f.c_cash, f.c_show_item
  FROM functions f JOIN modules m ON m.module_id = f.module_id
  WHERE f.role_id = p_role_id ORDER BY m.module_id;
END//

-- Flags arrive as the check cells' text, "True"/"False".
CREATE OR REPLACE PROCEDURE sp_Functions_Update(p_role_id VARCHAR(20), p_module_id VARCHAR(20),
  p_add VARCHAR(10), p_edit VARCHAR(10), p_cancel VARCHAR(10), p_view VARCHAR(10), p_discount VARCHAR(10),
  p_plus VARCHAR(10), p_sub VARCHAR(10), p_gift VARCHAR(10), p_discount_item VARCHAR(10),
  p_return_item VARCHAR(10), p_void VARCHAR(10), p_cash VARCHAR(10), p_show_item VARCHAR(10))
BEGIN
  UPDATE functions SET c_add = p_add IN ('True', '1'), c_edit = p_edit IN ('True', '1'),
    c_cancel = p_cancel IN ('True', '1'), c_view = p_view IN ('True', '1'),
    c_discount = p_discount IN ('True', '1'), c_plus = p_plus IN ('True', '1'),
    c_sub = p_sub IN ('True', '1'), c_gift = p_gift IN ('True', '1'),
    c_discount_item = p_discount_item IN ('True', '1'), c_return_item = p_return_item IN ('True', '1'),
    c_void = p_void IN ('True', '1'), c_cash = p_cash IN ('True', '1'), c_show_item = p_show_item IN ('True', '1')
  WHERE role_id = p_role_id AND module_id = p_module_id;
END//

-- Users: string1 = PIN, string2 = name, cc1 = role serial.
CREATE OR REPLACE PROCEDURE sp_user_Select(p_user_id VARCHAR(20))
BEGIN
  SELECT user_id, string1, string2, cc1 FROM users
  WHERE IFNULL(p_user_id, '-999') IN ('-999', '0') OR user_id = p_user_id ORDER BY user_id;
END//

CREATE OR REPLACE PROCEDURE sp_user_insert(p_name VARCHAR(100), p_pin VARCHAR(50), p_role_id VARCHAR(20))
BEGIN
  INSERT INTO users (string2, string1, cc1) VALUES (p_name, p_pin, p_role_id);
END//

CREATE OR REPLACE PROCEDURE sp_user_update(p_user_id VARCHAR(20), p_name VARCHAR(100), p_pin VARCHAR(50), p_role_id VARCHAR(20))
BEGIN
  UPDATE users SET string2 = p_name, string1 = p_pin, cc1 = p_role_id WHERE user_id = p_user_id;
END//

-- A user's machines and branches; the inserts return a cell, which the screens test for null.
CREATE OR REPLACE PROCEDURE sp_GetMachines_Users_Select(p_user_id VARCHAR(20))
BEGIN
  SELECT Machine_id FROM machine_users WHERE user_id = p_user_id ORDER BY Machine_id;
END//

CREATE OR REPLACE PROCEDURE sp_Machines_Users_Delete(p_user_id VARCHAR(20))
BEGIN
  DELETE FROM machine_users WHERE user_id = p_user_id;
END//

CREATE OR REPLACE PROCEDURE sp_Machines_Users_insert(p_user_id VARCHAR(20), p_Machine_id VARCHAR(20))
BEGIN
  INSERT IGNORE INTO machine_users (user_id, Machine_id) VALUES (p_user_id, p_Machine_id);
  SELECT p_Machine_id AS Machine_id;
END//

CREATE OR REPLACE PROCEDURE sp_User_Departments_Delete(p_user_id VARCHAR(20))
BEGIN
  DELETE FROM user_departments WHERE user_id = p_user_id;
END//

CREATE OR REPLACE PROCEDURE sp_User_Departments_insert(p_user_id VARCHAR(20), p_Depart_id VARCHAR(20))
BEGIN
  INSERT IGNORE INTO user_departments (user_id, Depart_id) VALUES (p_user_id, p_Depart_id);
  SELECT p_Depart_id AS Depart_id;
END//

-- Sites are the branches (departments). spSiteInsert and spSiteupdate are called with named
-- parameters, so their parameter names are the caller's.
CREATE OR REPLACE PROCEDURE spSiteAllSelect()
BEGIN
  SELECT Depart_id AS site_id, Depart_Name AS name, Address AS string1, Notes AS string2, user_code
  FROM departments ORDER BY Depart_id;
END//

CREATE OR REPLACE PROCEDURE spSiteSelect(p_site_id VARCHAR(20))
BEGIN
  SELECT Depart_id AS site_id, Depart_Name AS name, Address AS string1, Notes AS string2, user_code
  FROM departments WHERE Depart_id = p_site_id;
END//

CREATE OR REPLACE PROCEDURE spSiteInsert(currency_id INT, name VARCHAR(100), user_name VARCHAR(100),
  string1 VARCHAR(255), string2 VARCHAR(2000), string3 VARCHAR(255), string4 VARCHAR(255), string5 VARCHAR(255),
  string6 VARCHAR(255), pass VARCHAR(100), user_code VARCHAR(50), user_id INT)
BEGIN
  INSERT INTO departments (Depart_Name, Address, Notes, string3, string4, string5, string6, user_code,
    user_name, pass, currency_id, user_id)
  VALUES (name, string1, string2, string3, string4, string5, string6, user_code, user_name, pass, currency_id, user_id);
END//

CREATE OR REPLACE PROCEDURE spSiteupdate(name VARCHAR(100), string1 VARCHAR(255), string2 VARCHAR(2000),
  string3 VARCHAR(255), string4 VARCHAR(255), string5 VARCHAR(255), string6 VARCHAR(255),
  user_code VARCHAR(50), site_id INT, currency_id INT)
BEGIN
  UPDATE departments d SET d.Depart_Name = name, d.Address = string1, d.Notes = string2, d.string3 = string3,
    d.string4 = string4, d.string5 = string5, d.string6 = string6, d.user_code = user_code,
    d.currency_id = currency_id
  WHERE d.Depart_id = site_id;
END//

-- Machines: the list reads serial/string1 (name)/string2 (machine id), the assign screens Machine_id/Machine_Name2.
CREATE OR REPLACE PROCEDURE sp_machines_Select(p_serial VARCHAR(20))
BEGIN
  SELECT Machine_id AS serial, string1, string2 FROM machines
  WHERE IFNULL(p_serial, '-999') IN ('-999', '0') OR Machine_id = p_serial ORDER BY Machine_id;
END//

CREATE OR REPLACE PROCEDURE sp_machines_insert(p_name VARCHAR(100), p_machine VARCHAR(100))
BEGIN
  INSERT INTO machines (string1, string2) VALUES (p_name, p_machine);
END//

CREATE OR REPLACE PROCEDURE sp_Machines_Update(p_serial VARCHAR(20), p_name VARCHAR(100), p_machine VARCHAR(100))
BEGIN
  UPDATE machines SET string1 = p_name, string2 = p_machine WHERE Machine_id = p_serial;
END//

-- 0 lists every machine; a machine id (or a package's trans_id) lists the printers assigned to it.
CREATE OR REPLACE PROCEDURE sp_GetMachines_Select(p_Machine_id VARCHAR(20))
BEGIN
  IF IFNULL(p_Machine_id, '0') IN ('0', '-999') THEN
    SELECT Machine_id, string1 AS Machine_Name2, string2 FROM machines ORDER BY Machine_id;
  ELSE
    SELECT m.Machine_id, m.string1 AS Machine_Name2, m.string2, mp.Printer_id
    FROM machine_printers mp LEFT JOIN machines m ON m.Machine_id = mp.Machine_id
    WHERE mp.Machine_id = p_Machine_id ORDER BY mp.Printer_id;
  END IF;
END//

CREATE OR REPLACE PROCEDURE sp_Printers_Select(p_Printer_id VARCHAR(20))
BEGIN
  SELECT Printer_id, Printer_Name, Printer, Copy FROM printers
  WHERE IFNULL(p_Printer_id, '0') IN ('0', '-999') OR Printer_id = p_Printer_id ORDER BY Printer_id;
END//

CREATE OR REPLACE PROCEDURE sp_Machines_UpdateByPrinter(p_Machine_id VARCHAR(20), p_Printer_id VARCHAR(20))
BEGIN
  INSERT IGNORE INTO machine_printers (Machine_id, Printer_id) VALUES (p_Machine_id, p_Printer_id);
  SELECT p_Printer_id AS Printer_id;
END//

-- Company profile: setting rows of a kind (1); str1 is the name. Empty strings leave the other
-- columns as stored (the screen edits only name and note); other kinds (the SMS gateway, 2) store
-- str2-str4 as given, empty too.
CREATE OR REPLACE PROCEDURE sp_setting_Select(p_serial VARCHAR(20), p_kind VARCHAR(20))
BEGIN
  SELECT serial, str1 AS string1, str2 AS string2, str3 AS string3, str4 AS string4, str5 AS string5,
    str6 AS string6, str7 AS string7, note, kind FROM setting
  WHERE kind = p_kind AND (IFNULL(p_serial, '-999') IN ('-999', '0') OR serial = p_serial) ORDER BY serial;
END//

CREATE OR REPLACE PROCEDURE sp_setting_insert(p_s1 VARCHAR(255), p_s2 VARCHAR(255), p_s3 VARCHAR(255),
  p_s4 VARCHAR(255), p_s5 VARCHAR(255), p_s6 VARCHAR(255), p_note VARCHAR(2000), p_s7 VARCHAR(255), p_kind VARCHAR(20))
BEGIN
  INSERT INTO setting (kind, str1, str2, str3, str4, str5, str6, str7, note)
  VALUES (IFNULL(p_kind, 1), p_s1, IFNULL(p_s2, ''), IFNULL(p_s3, ''), IFNULL(p_s4, ''), IFNULL(p_s5, ''),
    IFNULL(p_s6, ''), IFNULL(p_s7, ''), p_note);
END//

CREATE OR REPLACE PROCEDURE sp_setting_Update(p_s1 VARCHAR(255), p_s2 VARCHAR(255), p_s3 VARCHAR(255),
  p_s4 VARCHAR(255), p_s5 VARCHAR(255), p_s6 VARCHAR(255), p_note VARCHAR(2000), p_s7 VARCHAR(255),
  p_serial VARCHAR(20), p_kind VARCHAR(20))
BEGIN
  UPDATE setting SET str1 = p_s1, str2 = IFNULL(NULLIF(p_s2, ''), str2), str3 = IFNULL(NULLIF(p_s3, ''), str3),
    str4 = IFNULL(NULLIF(p_s4, ''), str4), str5 = IFNULL(NULLIF(p_s5, ''), str5),
    str6 = IFNULL(NULLIF(p_s6, ''), str6), str7 = IFNULL(NULLIF(p_s7, ''), str7), note = p_note
  WHERE serial = p_serial AND kind = p_kind;
  UPDATE setting SET str2 = p_s2, str3 = p_s3, str4 = p_s4 WHERE serial = p_serial AND kind = p_kind AND kind <> 1;
END//

DELIMITER ;
