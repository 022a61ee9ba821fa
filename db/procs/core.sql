DELIMITER //

CREATE OR REPLACE PROCEDURE sp_user_checkpassword(p_user_id VARCHAR(20), p_pin VARCHAR(50))
BEGIN
  SELECT u.user_id, u.string2 AS user_name, u.cc1 AS role_id, IFNULL(r.is_admin, 0) AS is_admin
  FROM users u LEFT JOIN roles r ON r.serial = u.cc1
  WHERE u.string1 = p_pin AND u.user_id <> IFNULL(p_user_id, -999);
END//

CREATE OR REPLACE PROCEDURE sp_module_Select()
BEGIN
  SELECT module_id, string1, icon FROM modules ORDER BY module_id;
END//

CREATE OR REPLACE PROCEDURE sp_userLog_Insert(p_user_id VARCHAR(20), p_a VARCHAR(20), p_b VARCHAR(20), p_action VARCHAR(2000))
BEGIN
  INSERT INTO userlog (user_id, cc1, cc2, log) VALUES (p_user_id, IFNULL(p_a, '0'), IFNULL(p_b, '0'), p_action);
END//

CREATE OR REPLACE PROCEDURE sp_userLog_Select(p_user_id VARCHAR(20))
BEGIN
  SELECT serial, log, user_id, date1 FROM userlog
  WHERE p_user_id IN ('-999', '0') OR user_id = p_user_id
  ORDER BY serial DESC;
END//

CREATE OR REPLACE PROCEDURE sp_Branches_SelectByUser(p_user_id VARCHAR(20))
BEGIN
  SELECT d.Depart_id, d.Depart_Name, d.Address
  FROM user_departments ud JOIN departments d ON d.Depart_id = ud.Depart_id
  WHERE ud.user_id = p_user_id ORDER BY d.Depart_id;
END//

CREATE OR REPLACE PROCEDURE sp_Machines_SelectByUser(p_user_id VARCHAR(20))
BEGIN
  SELECT m.Machine_id, m.string1 AS Machine_Name2, m.Machine_id AS serial, m.string1, m.string2
  FROM machine_users mu JOIN machines m ON m.Machine_id = mu.Machine_id
  WHERE mu.user_id = p_user_id ORDER BY m.Machine_id;
END//

CREATE OR REPLACE PROCEDURE sp_Users_Select(p_user_id VARCHAR(20))
BEGIN
  SELECT u.user_id, u.string1, u.string2, u.cc1, u.string2 AS user_fullname, r.string1 AS role_name
  FROM users u LEFT JOIN roles r ON r.serial = u.cc1
  WHERE IFNULL(p_user_id, '') IN ('-999', '0', '') OR u.user_id = p_user_id
  ORDER BY u.user_id;
END//

CREATE OR REPLACE PROCEDURE sp_Functions_SelectByRole(p_role_id VARCHAR(20))
BEGIN
  SELECT m.module_id, m.string1, m.icon, f.c_add, f.c_edit, f.c_cancel, f.c_view, f.c_discount, f.c_plus,
    f.c_sub, f.c_gift, f.c_discount_item, f.c_return_item, f.c_void, f.c_cash, f.c_show_item
  FROM functions f JOIN modules m ON m.module_id = f.module_id
  WHERE f.role_id = p_role_id ORDER BY m.module_id;
END//

CREATE OR REPLACE PROCEDURE sp_Setting_SelectByID(p_serial VARCHAR(20))
BEGIN
  SELECT * FROM setting WHERE p_serial IN ('-999', '0') OR serial = p_serial ORDER BY serial;
END//

CREATE OR REPLACE PROCEDURE sp_Branche_SelectBybranchID(p_Depart_id VARCHAR(20))
BEGIN
  SELECT Depart_id, Depart_Name, Address, Notes, user_code, Logo FROM departments
  WHERE p_Depart_id IN ('-999', '0') OR Depart_id = p_Depart_id ORDER BY Depart_id;
END//

CREATE OR REPLACE PROCEDURE sp_Roles_CheckByUserID(p_user_id VARCHAR(20), p_is_admin VARCHAR(20))
BEGIN
  SELECT r.serial, r.string1, r.is_admin
  FROM users u JOIN roles r ON r.serial = u.cc1
  WHERE u.user_id = p_user_id AND r.is_admin = p_is_admin;
END//

DELIMITER ;
