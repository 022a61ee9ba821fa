INSERT INTO departments (Depart_id, Depart_Name, Address, Notes, user_code) VALUES
  (1, 'Main Branch', 'Cairo, Egypt', '', '1');

INSERT INTO machines (Machine_id, string1, string2) VALUES (1, 'POS-1', 'POS-1');

INSERT INTO printers (Printer_id, Printer_Name, Printer, Copy) VALUES (1, 'Receipt', 'Receipt', 1);
INSERT INTO machine_printers (Machine_id, Printer_id) VALUES (1, 1);

INSERT INTO roles (serial, string1, is_admin) VALUES (1, 'Administrator', 1);

INSERT INTO modules (module_id, string1, icon) VALUES
  (1, 'Work Periods', 'icon_work_periods'),
  (2, 'POS', 'icon_pos'),
  (3, 'Accounts', 'icon_accounts'),
  (4, 'Manage', 'icon_manage'),
  (5, 'Delivery Center', 'icon_delivery_center'),
  (6, 'Reports', 'icon_reports'),
  (7, 'Policy', 'icon_policy'),
  (8, 'HR Managments', 'icon_hr'),
  (9, 'Warehouses', 'icon_warehouses'),
  (10, 'Logout', 'icon_logout');

INSERT INTO functions (role_id, module_id, c_add, c_edit, c_cancel, c_view, c_discount, c_plus, c_sub, c_gift,
  c_discount_item, c_return_item, c_void, c_cash, c_show_item)
SELECT 1, module_id, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 FROM modules;

INSERT INTO users (user_id, string1, string2, cc1) VALUES (1, '1234', 'Admin', 1);
INSERT INTO machine_users (user_id, Machine_id) VALUES (1, 1);
INSERT INTO user_departments (user_id, Depart_id) VALUES (1, 1);

INSERT INTO order_types (Ordertype_id, Ordertype_Name, Flag, Service) VALUES
  (1, 'Dine In', 1, 0), (2, 'Take Away', 0, 0), (3, 'Delivery', 0, 10);

INSERT INTO account_types (Flag, Account_type_id, Account_type, Account_type2) VALUES
  (5, 1, 'Minute', ''), (5, 2, 'Hour', ''),
  (6, 1, 'Invoice Number', '#'),
  (7, 1, 'Debit', ''), (7, 2, 'Credit', ''),
  (10, 0, 'Not Paid', ''), (10, 1, 'Paid', '');

INSERT INTO setting (serial, kind, str1, str2, str3, str13, note) VALUES
  (1, 1, 'IPOS Insurance', 'Cairo, Egypt', '0100000000', 'Dine In,Take Away,Delivery', '');

INSERT INTO transactiontype (trans_id, string1, cc1, money2) VALUES
  (11, 'مصر للتأمين', 0, 0),
  (12, 'Delta Insurance', 0, 0),
  (21, 'تأمين إجباري - ملاكي', 11, 350.00),
  (22, 'Comprehensive - Private Car', 11, 2400.00),
  (23, 'Motorcycle', 12, 180.00),
  (24, 'Taxi', 12, 900.00);

INSERT INTO menus (Menu_id, Menu_Name, note, Status, Flag) VALUES
  (1, 'Services', '', 0, 1), (2, 'Accessories', '', 0, 0);

INSERT INTO products (Product_id, Product_Name, Menu_id, Bar_Code, Price, Cost) VALUES
  (1, 'Policy Copy', 1, '1001', 25.00, 5.00),
  (2, 'Vehicle Inspection', 1, '1002', 150.00, 60.00),
  (3, 'Warning Triangle', 2, '2001', 75.00, 40.00),
  (4, 'Fire Extinguisher', 2, '2002', 220.00, 150.00);

INSERT INTO stock (Product_id, Depart_id, qty) VALUES (3, 1, 20), (4, 1, 12), (1, 1, 100);
