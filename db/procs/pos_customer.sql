DELIMITER //

CREATE OR REPLACE PROCEDURE sp_Customer_SelectByPhone(p_phone VARCHAR(50))
BEGIN
  SELECT customer_id, customer_name, phone, address FROM customers
  WHERE p_phone <> '' AND phone = p_phone AND type = 'C' ORDER BY customer_id LIMIT 1;
END//

CREATE OR REPLACE PROCEDURE sp_Customer_SelectByID(p_customer_id VARCHAR(20))
BEGIN
  SELECT customer_id, customer_name, phone, address FROM customers WHERE customer_id = p_customer_id;
END//

CREATE OR REPLACE PROCEDURE sp_Customer_Update(p_customer_id VARCHAR(20), p_customer_name VARCHAR(150), p_phone VARCHAR(50), p_address VARCHAR(255))
BEGIN
  UPDATE customers SET customer_name = IFNULL(p_customer_name, ''), phone = IFNULL(p_phone, ''), address = IFNULL(p_address, '')
  WHERE customer_id = p_customer_id;
END//

CREATE OR REPLACE PROCEDURE sp_Order_UpdateByCustomer(p_trans_id VARCHAR(20), p_customer_id VARCHAR(20))
BEGIN
  UPDATE orders SET customer_id = p_customer_id WHERE trans_ID = p_trans_id;
END//

CREATE OR REPLACE PROCEDURE sp_Order_UpdateByMake(p_trans_id VARCHAR(20), p_make VARCHAR(100))
BEGIN
  UPDATE orders SET make = IFNULL(p_make, '') WHERE trans_ID = p_trans_id;
END//

DELIMITER ;
