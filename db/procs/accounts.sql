DELIMITER //

CREATE OR REPLACE PROCEDURE sp_GetAccount_Type(p_flag VARCHAR(20))
BEGIN
  SELECT Account_type_id, Account_type, Account_type2, Flag FROM account_types
  WHERE p_flag IN ('-999', '0') OR Flag = p_flag
  ORDER BY Flag, Account_type_id;
END//

CREATE OR REPLACE PROCEDURE sp_GetAccounts_Select(p_Acc_id VARCHAR(20))
BEGIN
  SELECT a.Acc_id, a.ACC_Name, a.Acc_Type, t.Account_type, a.Tag
  FROM accounts a LEFT JOIN account_types t ON t.Flag = 7 AND t.Account_type_id = a.Acc_Type
  WHERE p_Acc_id IN ('-999', '0') OR a.Acc_id = p_Acc_id
  ORDER BY a.Acc_id;
END//

CREATE OR REPLACE PROCEDURE sp_GetAccounts_SelectById(p_Acc_id VARCHAR(20))
BEGIN
  SELECT a.Acc_id, a.ACC_Name, a.Acc_Type, t.Account_type, a.Tag
  FROM accounts a LEFT JOIN account_types t ON t.Flag = 7 AND t.Account_type_id = a.Acc_Type
  WHERE a.Acc_id = p_Acc_id;
END//

CREATE OR REPLACE PROCEDURE sp_Accounts_insert(p_ACC_Name VARCHAR(150), p_Acc_Type VARCHAR(20), p_Tag VARCHAR(20))
BEGIN
  INSERT INTO accounts (ACC_Name, Acc_Type, Tag) VALUES (p_ACC_Name, p_Acc_Type, IFNULL(p_Tag, 0));
  SELECT LAST_INSERT_ID() AS Log;
END//

CREATE OR REPLACE PROCEDURE sp_Accounts_Update(p_Acc_id VARCHAR(20), p_ACC_Name VARCHAR(150), p_Acc_Type VARCHAR(20), p_Tag VARCHAR(20))
BEGIN
  UPDATE accounts SET ACC_Name = p_ACC_Name, Acc_Type = p_Acc_Type, Tag = IFNULL(p_Tag, 0) WHERE Acc_id = p_Acc_id;
  SELECT Acc_id AS Log FROM accounts WHERE Acc_id = p_Acc_id;
END//

CREATE OR REPLACE PROCEDURE sp_Transaction_Type_Select(p_Transaction_Type_id VARCHAR(20))
BEGIN
  SELECT t.Transaction_Type_id, t.Transaction_Name, t.Acc_id_D, t.Acc_id_C, d.ACC_Name AS ACC_Name_D, c.ACC_Name AS ACC_Name_C
  FROM transaction_types t
  LEFT JOIN accounts d ON d.Acc_id = t.Acc_id_D
  LEFT JOIN accounts c ON c.Acc_id = t.Acc_id_C
  WHERE p_Transaction_Type_id IN ('-999', '0') OR t.Transaction_Type_id = p_Transaction_Type_id
  ORDER BY t.Transaction_Type_id;
END//

CREATE OR REPLACE PROCEDURE sp_Transaction_Type_insert(p_Transaction_Name VARCHAR(150), p_Acc_id_D VARCHAR(20), p_Acc_id_C VARCHAR(20))
BEGIN
  INSERT INTO transaction_types (Transaction_Name, Acc_id_D, Acc_id_C) VALUES (p_Transaction_Name, p_Acc_id_D, p_Acc_id_C);
  SELECT LAST_INSERT_ID() AS Log;
END//

CREATE OR REPLACE PROCEDURE sp_Transaction_Type_Update(p_Transaction_Type_id VARCHAR(20), p_Transaction_Name VARCHAR(150),
  p_Acc_id_D VARCHAR(20), p_Acc_id_C VARCHAR(20))
BEGIN
  UPDATE transaction_types SET Transaction_Name = p_Transaction_Name, Acc_id_D = p_Acc_id_D, Acc_id_C = p_Acc_id_C
  WHERE Transaction_Type_id = p_Transaction_Type_id;
  SELECT Transaction_Type_id AS Log FROM transaction_types WHERE Transaction_Type_id = p_Transaction_Type_id;
END//

-- Each account with its type and the transaction types that debit it and credit it (names joined by ", ").
-- p_account_id is the name the typed TableAdapter sends; 0 = all.
CREATE OR REPLACE PROCEDURE sp_Accounts_C_D_Select(p_account_id VARCHAR(20))
BEGIN
  SELECT a.Acc_id, a.ACC_Name, IFNULL(t.Account_type, '') AS Account_type,
    CAST(IFNULL((SELECT GROUP_CONCAT(d.Transaction_Name ORDER BY d.Transaction_Type_id SEPARATOR ', ')
      FROM transaction_types d WHERE d.Acc_id_D = a.Acc_id), '') AS CHAR(2000)) AS Debit,
    CAST(IFNULL((SELECT GROUP_CONCAT(c.Transaction_Name ORDER BY c.Transaction_Type_id SEPARATOR ', ')
      FROM transaction_types c WHERE c.Acc_id_C = a.Acc_id), '') AS CHAR(2000)) AS Credit
  FROM accounts a LEFT JOIN account_types t ON t.Flag = 7 AND t.Account_type_id = a.Acc_Type
  WHERE IFNULL(p_account_id, '0') IN ('-999', '0') OR a.Acc_id = p_account_id
  ORDER BY a.Acc_id;
END//

DELIMITER ;
