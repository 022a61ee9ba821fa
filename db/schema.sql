CREATE TABLE users (
  user_id INT AUTO_INCREMENT PRIMARY KEY,
  string1 VARCHAR(50) NOT NULL DEFAULT '',
  string2 VARCHAR(100) NOT NULL DEFAULT '',
  cc1 INT NOT NULL DEFAULT 0,
  status INT NOT NULL DEFAULT 0,
  date1 DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE roles (
  serial INT AUTO_INCREMENT PRIMARY KEY,
  string1 VARCHAR(100) NOT NULL DEFAULT '',
  is_admin INT NOT NULL DEFAULT 0
);

CREATE TABLE modules (
  module_id INT AUTO_INCREMENT PRIMARY KEY,
  string1 VARCHAR(100) NOT NULL,
  icon VARCHAR(100) NOT NULL DEFAULT ''
);

CREATE TABLE functions (
  serial INT AUTO_INCREMENT PRIMARY KEY,
  role_id INT NOT NULL,
  module_id INT NOT NULL,
  c_add BIT(1) NOT NULL DEFAULT b'0',
  c_edit BIT(1) NOT NULL DEFAULT b'0',
  c_cancel BIT(1) NOT NULL DEFAULT b'0',
  c_view BIT(1) NOT NULL DEFAULT b'0',
  c_discount BIT(1) NOT NULL DEFAULT b'0',
  c_plus BIT(1) NOT NULL DEFAULT b'0',
  c_sub BIT(1) NOT NULL DEFAULT b'0',
  c_gift BIT(1) NOT NULL DEFAULT b'0',
  c_discount_item BIT(1) NOT NULL DEFAULT b'0',
  c_return_item BIT(1) NOT NULL DEFAULT b'0',
  c_void BIT(1) NOT NULL DEFAULT b'0',
  c_cash BIT(1) NOT NULL DEFAULT b'0',
  c_show_item BIT(1) NOT NULL DEFAULT b'0',
  UNIQUE KEY (role_id, module_id)
);

CREATE TABLE userlog (
  serial INT AUTO_INCREMENT PRIMARY KEY,
  user_id INT NOT NULL DEFAULT 0,
  cc1 VARCHAR(20) NOT NULL DEFAULT '0',
  cc2 VARCHAR(20) NOT NULL DEFAULT '0',
  log TEXT,
  date1 DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE departments (
  Depart_id INT AUTO_INCREMENT PRIMARY KEY,
  Depart_Name VARCHAR(100) NOT NULL DEFAULT '',
  Address VARCHAR(255) NOT NULL DEFAULT '',
  Notes TEXT,
  string3 VARCHAR(255) NOT NULL DEFAULT '',
  string4 VARCHAR(255) NOT NULL DEFAULT '',
  string5 VARCHAR(255) NOT NULL DEFAULT '',
  string6 VARCHAR(255) NOT NULL DEFAULT '',
  user_code VARCHAR(50) NOT NULL DEFAULT '',
  user_name VARCHAR(100) NOT NULL DEFAULT '',
  pass VARCHAR(100) NOT NULL DEFAULT '',
  currency_id INT NOT NULL DEFAULT 0,
  user_id INT NOT NULL DEFAULT 0,
  Logo LONGBLOB NOT NULL DEFAULT x'89504e470d0a1a0a0000000d4948445200000001000000010802000000907753de0000000c49444154789c63f8ffff3f0005fe02fe0def46b80000000049454e44ae426082'
);

CREATE TABLE user_departments (
  user_id INT NOT NULL,
  Depart_id INT NOT NULL,
  PRIMARY KEY (user_id, Depart_id)
);

CREATE TABLE machines (
  Machine_id INT AUTO_INCREMENT PRIMARY KEY,
  string1 VARCHAR(100) NOT NULL DEFAULT '',
  string2 VARCHAR(100) NOT NULL DEFAULT ''
);

CREATE TABLE machine_users (
  user_id INT NOT NULL,
  Machine_id INT NOT NULL,
  PRIMARY KEY (user_id, Machine_id)
);

CREATE TABLE printers (
  Printer_id INT AUTO_INCREMENT PRIMARY KEY,
  Printer_Name VARCHAR(100) NOT NULL DEFAULT '',
  Printer VARCHAR(255) NOT NULL DEFAULT '',
  Copy INT NOT NULL DEFAULT 1
);

CREATE TABLE machine_printers (
  Machine_id INT NOT NULL,
  Printer_id INT NOT NULL,
  PRIMARY KEY (Machine_id, Printer_id)
);

CREATE TABLE menu_groups (
  Menu_Group_id INT AUTO_INCREMENT PRIMARY KEY,
  Menu_Group_Name VARCHAR(100) NOT NULL DEFAULT '',
  Note TEXT,
  Printer_id INT NOT NULL DEFAULT 0
);

CREATE TABLE menus (
  Menu_id INT AUTO_INCREMENT PRIMARY KEY,
  Menu_Name VARCHAR(100) NOT NULL DEFAULT '',
  note TEXT,
  Status INT NOT NULL DEFAULT 0,
  Flag INT NOT NULL DEFAULT 0,
  Menu_Group_id INT NOT NULL DEFAULT 0
);

CREATE TABLE menus_printers (
  serial INT AUTO_INCREMENT PRIMARY KEY,
  Printer_id INT NOT NULL DEFAULT 0,
  Menu_Group_id INT NOT NULL DEFAULT 0,
  Menu_id INT NOT NULL
);

CREATE TABLE products (
  Product_id INT AUTO_INCREMENT PRIMARY KEY,
  Product_Name VARCHAR(255) NOT NULL DEFAULT '',
  Menu_id INT NOT NULL DEFAULT 0,
  Tag INT NOT NULL DEFAULT 0,
  Bar_Code VARCHAR(100) NOT NULL DEFAULT '',
  Price DECIMAL(12,2) NOT NULL DEFAULT 0,
  Cost DECIMAL(12,2) NOT NULL DEFAULT 0,
  Status INT NOT NULL DEFAULT 0,
  point DECIMAL(12,2) NOT NULL DEFAULT 0
);

CREATE TABLE portions (
  Portion_id INT AUTO_INCREMENT PRIMARY KEY,
  Product_id INT NOT NULL,
  Portion VARCHAR(100) NOT NULL DEFAULT '',
  Multiplier DECIMAL(10,2) NOT NULL DEFAULT 1,
  Price DECIMAL(12,2) NOT NULL DEFAULT 0
);

CREATE TABLE products_timers (
  Products_timer_id INT AUTO_INCREMENT PRIMARY KEY,
  Product_id INT NOT NULL,
  Account_type_id INT NOT NULL DEFAULT 0,
  price DECIMAL(12,2) NOT NULL DEFAULT 0,
  min_time INT NOT NULL DEFAULT 0,
  start_time VARCHAR(20) NOT NULL DEFAULT '0',
  time_rounding INT NOT NULL DEFAULT 0
);

CREATE TABLE stock (
  serial INT AUTO_INCREMENT PRIMARY KEY,
  Unit_id INT NOT NULL DEFAULT 0,
  Store_id INT NOT NULL DEFAULT 0,
  Product_id INT NOT NULL,
  Depart_id INT NOT NULL,
  qty DECIMAL(12,2) NOT NULL DEFAULT 0,
  date1 DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE area_taxes (
  Area_Taxes_id INT AUTO_INCREMENT PRIMARY KEY,
  Area_name VARCHAR(100) NOT NULL DEFAULT '',
  Taxes DECIMAL(12,2) NOT NULL DEFAULT 0,
  note TEXT,
  Texes_Type INT NOT NULL DEFAULT 2
);

CREATE TABLE positions (
  Position_id INT AUTO_INCREMENT PRIMARY KEY,
  Name VARCHAR(100) NOT NULL DEFAULT '',
  note TEXT
);

CREATE TABLE customers (
  customer_id INT AUTO_INCREMENT PRIMARY KEY,
  customer_name VARCHAR(150) NOT NULL DEFAULT '',
  phone VARCHAR(50) NOT NULL DEFAULT '',
  address VARCHAR(255) NOT NULL DEFAULT '',
  type CHAR(1) NOT NULL DEFAULT 'C',
  pending INT NOT NULL DEFAULT 0,
  points DECIMAL(12,2) NOT NULL DEFAULT 0,
  Position_id INT NOT NULL DEFAULT 0,
  Area_Taxes_id INT NOT NULL DEFAULT 0,
  note TEXT,
  status INT NOT NULL DEFAULT 0,
  date1 DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE order_types (
  Ordertype_id INT AUTO_INCREMENT PRIMARY KEY,
  Ordertype_Name VARCHAR(100) NOT NULL DEFAULT '',
  Flag INT NOT NULL DEFAULT 0,
  Service DECIMAL(12,2) NOT NULL DEFAULT 0
);

CREATE TABLE account_types (
  serial INT AUTO_INCREMENT PRIMARY KEY,
  Flag INT NOT NULL,
  Account_type_id INT NOT NULL,
  Account_type VARCHAR(100) NOT NULL DEFAULT '',
  Account_type2 VARCHAR(100) NOT NULL DEFAULT '',
  UNIQUE KEY (Flag, Account_type_id)
);

CREATE TABLE accounts (
  Acc_id INT AUTO_INCREMENT PRIMARY KEY,
  ACC_Name VARCHAR(150) NOT NULL DEFAULT '',
  Acc_Type INT NOT NULL DEFAULT 0,
  Tag INT NOT NULL DEFAULT 0
);

CREATE TABLE transaction_types (
  Transaction_Type_id INT AUTO_INCREMENT PRIMARY KEY,
  Transaction_Name VARCHAR(150) NOT NULL DEFAULT '',
  Acc_id_D INT NOT NULL DEFAULT 0,
  Acc_id_C INT NOT NULL DEFAULT 0
);

CREATE TABLE account_trans (
  serial INT AUTO_INCREMENT PRIMARY KEY,
  Transaction_Type_id INT NOT NULL DEFAULT 0,
  Acc_id_D INT NOT NULL DEFAULT 0,
  Acc_id_C INT NOT NULL DEFAULT 0,
  amount DECIMAL(12,2) NOT NULL DEFAULT 0,
  trans_id INT NOT NULL DEFAULT 0,
  user_id INT NOT NULL DEFAULT 0,
  note TEXT,
  date1 DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE transactiontype (
  trans_id INT AUTO_INCREMENT PRIMARY KEY,
  string1 VARCHAR(150) NOT NULL DEFAULT '',
  string2 VARCHAR(150) NOT NULL DEFAULT '',
  string3 VARCHAR(255) NOT NULL DEFAULT '',
  string4 VARCHAR(255) NOT NULL DEFAULT '',
  money1 DECIMAL(12,2) NOT NULL DEFAULT 0,
  money2 DECIMAL(12,2) NOT NULL DEFAULT 0,
  cc1 INT NOT NULL DEFAULT 0,
  cc2 INT NOT NULL DEFAULT 0,
  cc3 INT NOT NULL DEFAULT 0,
  cc4 INT NOT NULL DEFAULT 0,
  status INT NOT NULL DEFAULT 1,
  KEY (cc1)
);

CREATE TABLE setting (
  serial INT AUTO_INCREMENT PRIMARY KEY,
  kind INT NOT NULL DEFAULT 1,
  str1 VARCHAR(255) NOT NULL DEFAULT '',
  str2 VARCHAR(255) NOT NULL DEFAULT '',
  str3 VARCHAR(255) NOT NULL DEFAULT '',
  str4 VARCHAR(255) NOT NULL DEFAULT '',
  str5 VARCHAR(255) NOT NULL DEFAULT '',
  str6 VARCHAR(255) NOT NULL DEFAULT '',
  str7 VARCHAR(255) NOT NULL DEFAULT '',
  str8 VARCHAR(255) NOT NULL DEFAULT '',
  str9 VARCHAR(255) NOT NULL DEFAULT '',
  str10 VARCHAR(255) NOT NULL DEFAULT '',
  str11 VARCHAR(255) NOT NULL DEFAULT '',
  str12 VARCHAR(255) NOT NULL DEFAULT '',
  str13 VARCHAR(255) NOT NULL DEFAULT '',
  note TEXT
);

CREATE TABLE workperiod (
  serial VARCHAR(40) PRIMARY KEY,
  string1 VARCHAR(255) NOT NULL DEFAULT '',
  string2 VARCHAR(255) NOT NULL DEFAULT '',
  date1 DATETIME NOT NULL,
  date2 DATETIME NULL,
  states INT NOT NULL DEFAULT 0,
  flag INT NOT NULL DEFAULT 1
);

CREATE TABLE orders (
  trans_ID INT AUTO_INCREMENT PRIMARY KEY,
  Usercode INT NOT NULL DEFAULT 0,
  trans_date DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  user_id INT NOT NULL DEFAULT 0,
  Depart_id INT NOT NULL DEFAULT 0,
  Machine_id INT NOT NULL DEFAULT 0,
  work_period_id VARCHAR(40) NOT NULL DEFAULT '',
  type INT NOT NULL DEFAULT 1,
  dealer_id INT NOT NULL DEFAULT 0,
  transaction_id INT NOT NULL DEFAULT 0,
  customer_id INT NOT NULL DEFAULT 0,
  make VARCHAR(100) NOT NULL DEFAULT '',
  Taxe DECIMAL(12,2) NOT NULL DEFAULT 0,
  total DECIMAL(12,2) NOT NULL DEFAULT 0,
  Gift DECIMAL(12,2) NOT NULL DEFAULT 0,
  Service DECIMAL(12,2) NOT NULL DEFAULT 0,
  total_Discount DECIMAL(12,2) NOT NULL DEFAULT 0,
  total_Return DECIMAL(12,2) NOT NULL DEFAULT 0,
  total2 DECIMAL(12,2) AS (total + Service + Taxe - Gift - total_Discount - total_Return) PERSISTENT,
  paid DECIMAL(12,2) NOT NULL DEFAULT 0,
  back DECIMAL(12,2) AS (IF(paid > 0, paid - (total + Service + Taxe - Gift - total_Discount - total_Return), 0)) PERSISTENT,
  Drive_out INT NOT NULL DEFAULT 0,
  Drive_in INT NOT NULL DEFAULT 0,
  Drive_out_date DATETIME NULL,
  Drive_in_date DATETIME NULL,
  status INT NOT NULL DEFAULT 0,
  pending INT NOT NULL DEFAULT 0,
  note TEXT,
  remark TEXT,
  KEY (work_period_id),
  KEY (trans_date)
);

CREATE TABLE trans_ref (
  Trans_ref_id INT AUTO_INCREMENT PRIMARY KEY,
  trans_id INT NOT NULL,
  Product_id INT NOT NULL DEFAULT 0,
  package_id INT NOT NULL DEFAULT 0,
  description VARCHAR(255) NOT NULL DEFAULT '',
  count INT NOT NULL DEFAULT 1,
  price DECIMAL(12,2) NOT NULL DEFAULT 0,
  status INT NOT NULL DEFAULT 0,
  flag INT NOT NULL DEFAULT 0,
  gift INT NOT NULL DEFAULT 0,
  discount DECIMAL(12,2) NOT NULL DEFAULT 0,
  cc4 INT NOT NULL DEFAULT 0,
  status_Work_Period VARCHAR(40) NOT NULL DEFAULT '',
  status_Machine_id INT NOT NULL DEFAULT 0,
  status_User_ID INT NOT NULL DEFAULT 0,
  status_date DATETIME NULL,
  KEY (trans_id)
);

CREATE TABLE portions_items (
  serial INT AUTO_INCREMENT PRIMARY KEY,
  trans_id INT NOT NULL,
  Trans_ref_id INT NOT NULL,
  Portion_id INT NOT NULL,
  Portion_Price DECIMAL(12,2) NOT NULL DEFAULT 0,
  KEY (Trans_ref_id)
);

CREATE VIEW v_orders AS
SELECT o.*, u.string2 AS user_fullname, ot.Ordertype_Name,
  w.date1 AS Start_Work, d.Depart_Name,
  c.customer_name, c.phone, c.address, a.Area_name,
  dl.string1 AS dealer, tt.string1 AS `transaction`,
  dout.customer_name AS Driverout, din.customer_name AS Driverin
FROM orders o
LEFT JOIN users u ON u.user_id = o.user_id
LEFT JOIN order_types ot ON ot.Ordertype_id = o.type
LEFT JOIN workperiod w ON w.serial = o.work_period_id
LEFT JOIN departments d ON d.Depart_id = o.Depart_id
LEFT JOIN customers c ON c.customer_id = o.customer_id
LEFT JOIN area_taxes a ON a.Area_Taxes_id = c.Area_Taxes_id
LEFT JOIN transactiontype dl ON dl.trans_id = o.dealer_id
LEFT JOIN transactiontype tt ON tt.trans_id = o.transaction_id
LEFT JOIN customers dout ON dout.customer_id = o.Drive_out
LEFT JOIN customers din ON din.customer_id = o.Drive_in;
