DELIMITER //

CREATE OR REPLACE PROCEDURE sp_WorkPeriod_Select(p_flag VARCHAR(20))
BEGIN
  SELECT serial, string1, date1, date2, states, string2 FROM workperiod
  WHERE p_flag IN ('-999', '0') OR flag = p_flag
  ORDER BY date1 DESC;
END//

CREATE OR REPLACE PROCEDURE sp_WorkPeriod_SelectByStates(p_states VARCHAR(20))
BEGIN
  SELECT serial, date1, date1 AS Start_Work, date2, string1, states FROM workperiod
  WHERE states = p_states ORDER BY date1 DESC;
END//

CREATE OR REPLACE PROCEDURE sp_WorkPeriod_SelectByID(p_serial VARCHAR(40))
BEGIN
  SELECT serial, string1, date1, date1 AS Start_Work, date2, string2, states FROM workperiod
  WHERE serial = p_serial;
END//

CREATE OR REPLACE PROCEDURE sp_Workperiod_insert(p_serial VARCHAR(40), p_date VARCHAR(40), p_description VARCHAR(255), p_flag VARCHAR(20))
BEGIN
  IF p_flag IS NULL THEN
    SET p_flag = p_description, p_description = p_date, p_date = p_serial,
        p_serial = DATE_FORMAT(NOW(6), '%Y%m%d%H%i%s%f');
  END IF;
  INSERT INTO workperiod (serial, date1, string1, flag, states)
  VALUES (p_serial, IFNULL(fn_date(p_date), NOW()), IFNULL(p_description, ''), IFNULL(p_flag, 1), 0);
END//

CREATE OR REPLACE PROCEDURE sp_Workperiod_Update(p_date VARCHAR(40), p_description VARCHAR(255), p_flag VARCHAR(20))
BEGIN
  UPDATE workperiod SET date2 = IFNULL(fn_date(p_date), NOW()), string2 = IFNULL(p_description, ''), states = 1
  WHERE states = 0;
END//

DELIMITER ;
