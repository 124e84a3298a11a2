-- Stand-in for the Drarotro scheduler's database: the tables, views, procedures and key assignment
-- that the Drarotro provider (008) reaches over ODBC, written from the SQL in its reader, writer and
-- provider. Loaded afresh by start.sh; a row inserted with key 0 gets the next key of its table, and
-- SYSTABLES.last_assigned_key tells which key that was. The provider writes dates as text such as
-- '18 Dec 2026', which MariaDB does not read as a date: its sessions run without strict mode (the
-- data source's InitStmt), so the column gets the zero date, and a trigger then takes the date from
-- the statement's text.
DROP DATABASE IF EXISTS drarotro;
CREATE DATABASE drarotro;
USE drarotro;

CREATE TABLE SYSTABLES (api_table_name VARCHAR(30) PRIMARY KEY, last_assigned_key INT NOT NULL DEFAULT 0);
INSERT INTO SYSTABLES (api_table_name) VALUES ('PROJECT'), ('PROJWBS'), ('TASK'), ('TASKPRED'), ('TASKRSRC'),
  ('RSRC'), ('RSRCRATE'), ('ACTVTYPE'), ('ACTVCODE'), ('MEMOTYPE'), ('TASKMEMO');

CREATE TABLE PROJECT (
  proj_id INT PRIMARY KEY, proj_short_name VARCHAR(40) NOT NULL UNIQUE, proj_name VARCHAR(100),
  guid VARCHAR(36), add_by_name VARCHAR(255), plan_start_date DATETIME NOT NULL, data_date DATETIME NOT NULL,
  scd_end_date DATETIME NULL, scope_level INT NOT NULL DEFAULT 7, access_level INT NOT NULL DEFAULT 1);

-- EPS nodes (no project), each project's root node (node_type PROJECT, under its EPS) and its WBS.
CREATE TABLE PROJWBS (
  wbs_id INT NOT NULL DEFAULT 0 PRIMARY KEY, proj_id INT NULL, parent_wbs_id INT NULL,
  wbs_short_name VARCHAR(40), wbs_name VARCHAR(100), seq_num INT NOT NULL DEFAULT 0,
  node_type VARCHAR(12) NOT NULL DEFAULT 'WBS',
  FOREIGN KEY (proj_id) REFERENCES PROJECT (proj_id) ON DELETE CASCADE,
  FOREIGN KEY (parent_wbs_id) REFERENCES PROJWBS (wbs_id) ON DELETE CASCADE);

CREATE TABLE CALENDAR (clndr_id INT PRIMARY KEY, clndr_name VARCHAR(255) NOT NULL, clndr_type VARCHAR(12) NOT NULL);

-- udf_text_n columns hold the user-defined fields that UDFTYPE names.
CREATE TABLE RSRC (
  rsrc_id INT NOT NULL DEFAULT 0 PRIMARY KEY, rsrc_name VARCHAR(255), clndr_id INT NOT NULL DEFAULT 0,
  udf_text_1 VARCHAR(255) NULL);

CREATE TABLE RSRCRATE (
  rsrc_rate_id INT NOT NULL DEFAULT 0 PRIMARY KEY, rsrc_id INT NOT NULL, start_date DATETIME NOT NULL,
  cost_per_qty DOUBLE NOT NULL DEFAULT 0,
  FOREIGN KEY (rsrc_id) REFERENCES RSRC (rsrc_id) ON DELETE CASCADE);

CREATE TABLE TASK (
  task_id INT NOT NULL DEFAULT 0 PRIMARY KEY, proj_id INT NOT NULL, wbs_id INT NOT NULL, rsrc_id INT NULL,
  task_code VARCHAR(40) NOT NULL DEFAULT '', task_name VARCHAR(120), task_type VARCHAR(12) NOT NULL DEFAULT 'TT_Task',
  target_drtn_hr_cnt INT NOT NULL DEFAULT 0, drtn_complete_pct DOUBLE NOT NULL DEFAULT 0,
  target_work_qty DOUBLE NOT NULL DEFAULT 0, cstr_type VARCHAR(12) NULL, cstr_date DATETIME NULL,
  act_start_date DATETIME NULL, act_end_date DATETIME NULL, restart_date DATETIME NULL, reend_date DATETIME NULL,
  rem_late_start_date DATETIME NULL, rem_late_end_date DATETIME NULL, create_date DATETIME NULL,
  udf_text_1 VARCHAR(255) NULL, udf_text_2 VARCHAR(255) NULL, udf_text_3 VARCHAR(255) NULL,
  FOREIGN KEY (proj_id) REFERENCES PROJECT (proj_id) ON DELETE CASCADE,
  FOREIGN KEY (rsrc_id) REFERENCES RSRC (rsrc_id) ON DELETE SET NULL);

CREATE TABLE TASKPRED (
  task_pred_id INT NOT NULL DEFAULT 0 PRIMARY KEY, task_id INT NOT NULL, pred_task_id INT NOT NULL,
  proj_id INT NOT NULL, pred_type VARCHAR(12) NOT NULL DEFAULT 'PR_FS', lag_hr_cnt DOUBLE NOT NULL DEFAULT 0,
  FOREIGN KEY (task_id) REFERENCES TASK (task_id) ON DELETE CASCADE,
  FOREIGN KEY (pred_task_id) REFERENCES TASK (task_id) ON DELETE CASCADE);

CREATE TABLE TASKRSRC (
  taskrsrc_id INT NOT NULL DEFAULT 0 PRIMARY KEY, task_id INT NOT NULL, rsrc_id INT NULL, proj_id INT NOT NULL,
  FOREIGN KEY (task_id) REFERENCES TASK (task_id) ON DELETE CASCADE,
  FOREIGN KEY (rsrc_id) REFERENCES RSRC (rsrc_id) ON DELETE CASCADE);

-- Activity code types of one project (AS_Project) or of all (AS_Global, no project), their values
-- as a tree, and each activity's value of a type.
CREATE TABLE ACTVTYPE (
  actv_code_type_id INT NOT NULL DEFAULT 0 PRIMARY KEY, proj_id INT NULL, actv_code_type VARCHAR(60),
  actv_code_type_scope VARCHAR(12) NOT NULL DEFAULT 'AS_Project',
  FOREIGN KEY (proj_id) REFERENCES PROJECT (proj_id) ON DELETE CASCADE);

CREATE TABLE ACTVCODE (
  actv_code_id INT NOT NULL DEFAULT 0 PRIMARY KEY, actv_code_type_id INT NOT NULL, parent_actv_code_id INT NULL,
  short_name VARCHAR(60), actv_code_name VARCHAR(120), seq_num INT NOT NULL DEFAULT 0,
  tree_indent_level INT NOT NULL DEFAULT 0,
  FOREIGN KEY (actv_code_type_id) REFERENCES ACTVTYPE (actv_code_type_id) ON DELETE CASCADE,
  FOREIGN KEY (parent_actv_code_id) REFERENCES ACTVCODE (actv_code_id) ON DELETE CASCADE);

CREATE TABLE TASKACTV (
  task_id INT NOT NULL, actv_code_type_id INT NOT NULL, actv_code_id INT NOT NULL, proj_id INT NOT NULL,
  PRIMARY KEY (task_id, actv_code_type_id),
  FOREIGN KEY (task_id) REFERENCES TASK (task_id) ON DELETE CASCADE,
  FOREIGN KEY (actv_code_id) REFERENCES ACTVCODE (actv_code_id) ON DELETE CASCADE);

-- Notebook topics (long texts) and their text for each activity.
CREATE TABLE MEMOTYPE (
  memo_type_id INT NOT NULL DEFAULT 0 PRIMARY KEY, memo_type VARCHAR(40), task_flag CHAR(1) NOT NULL DEFAULT 'N');

CREATE TABLE TASKMEMO (
  memo_id INT NOT NULL DEFAULT 0 PRIMARY KEY, memo_type_id INT NOT NULL, proj_id INT NOT NULL, task_id INT NOT NULL,
  task_memo MEDIUMTEXT,
  FOREIGN KEY (memo_type_id) REFERENCES MEMOTYPE (memo_type_id) ON DELETE CASCADE,
  FOREIGN KEY (task_id) REFERENCES TASK (task_id) ON DELETE CASCADE);

-- Which udf_text_n column of a table holds which user-defined field.
CREATE TABLE UDFTYPE (
  udf_type_id INT AUTO_INCREMENT PRIMARY KEY, table_name VARCHAR(30) NOT NULL, udf_type_name VARCHAR(30) NOT NULL,
  udf_type_label VARCHAR(40) NOT NULL, logical_data_type VARCHAR(20) NOT NULL);

CREATE VIEW X_PROJECT AS
  SELECT p.proj_id, p.proj_short_name, p.proj_name, p.guid, p.add_by_name, p.plan_start_date, p.data_date,
    p.scd_end_date, w.wbs_id AS ROOTWBS__wbs_id, w.node_type AS ROOTWBS__node_type,
    w.parent_wbs_id AS ROOTWBS__parent_wbs_id
  FROM PROJECT p JOIN PROJWBS w ON w.proj_id = p.proj_id AND w.node_type = 'PROJECT';
CREATE VIEW X_PROJWBS AS SELECT * FROM PROJWBS;
CREATE VIEW X_CALENDAR AS SELECT * FROM CALENDAR;
CREATE VIEW X_ACTVCODE AS
  SELECT c.*, t.proj_id AS ACTVTYPE__proj_id, t.actv_code_type AS ACTVTYPE__actv_code_type,
    t.actv_code_type_scope AS ACTVTYPE__actv_code_type_scope
  FROM ACTVCODE c JOIN ACTVTYPE t ON t.actv_code_type_id = c.actv_code_type_id;

DELIMITER //
CREATE FUNCTION next_key(tbl VARCHAR(30)) RETURNS INT MODIFIES SQL DATA
BEGIN
  UPDATE SYSTABLES SET last_assigned_key = last_assigned_key + 1 WHERE api_table_name = tbl;
  RETURN (SELECT last_assigned_key FROM SYSTABLES WHERE api_table_name = tbl);
END//

-- The first date given as 'dd Mon yyyy' in the running statement after the prefix.
CREATE FUNCTION statement_date(prefix VARCHAR(30)) RETURNS DATETIME READS SQL DATA
  RETURN STR_TO_DATE(REGEXP_SUBSTR(REGEXP_SUBSTR(
    (SELECT INFO FROM information_schema.PROCESSLIST WHERE ID = CONNECTION_ID()),
    CONCAT(prefix, "'[0-9]{1,2} [A-Za-z]{3} [0-9]{4}'")), '[0-9]{1,2} [A-Za-z]{3} [0-9]{4}'), '%d %b %Y')//
CREATE TRIGGER project_dates BEFORE UPDATE ON PROJECT FOR EACH ROW
BEGIN
  IF NEW.plan_start_date = 0 THEN SET NEW.plan_start_date = statement_date('plan_start_date = '); END IF;
  IF NEW.data_date = 0 THEN SET NEW.data_date = statement_date('data_date = '); END IF;
END//
CREATE TRIGGER task_dates BEFORE UPDATE ON TASK FOR EACH ROW
BEGIN
  IF NEW.cstr_date = 0 THEN SET NEW.cstr_date = statement_date('cstr_date = '); END IF;
  IF NEW.act_start_date = 0 THEN SET NEW.act_start_date = statement_date('act_start_date = '); END IF;
  IF NEW.act_end_date = 0 THEN SET NEW.act_end_date = statement_date('act_end_date = '); END IF;
END//

CREATE TRIGGER projwbs_key BEFORE INSERT ON PROJWBS FOR EACH ROW
  IF NEW.wbs_id = 0 THEN SET NEW.wbs_id = next_key('PROJWBS'); END IF//
CREATE TRIGGER rsrc_key BEFORE INSERT ON RSRC FOR EACH ROW
  IF NEW.rsrc_id = 0 THEN SET NEW.rsrc_id = next_key('RSRC'); END IF//
CREATE TRIGGER rsrcrate_key BEFORE INSERT ON RSRCRATE FOR EACH ROW
BEGIN
  IF NEW.rsrc_rate_id = 0 THEN SET NEW.rsrc_rate_id = next_key('RSRCRATE'); END IF;
  IF NEW.start_date = 0 THEN SET NEW.start_date = statement_date(''); END IF;
END//
CREATE TRIGGER actvtype_key BEFORE INSERT ON ACTVTYPE FOR EACH ROW
  IF NEW.actv_code_type_id = 0 THEN SET NEW.actv_code_type_id = next_key('ACTVTYPE'); END IF//
CREATE TRIGGER memotype_key BEFORE INSERT ON MEMOTYPE FOR EACH ROW
  IF NEW.memo_type_id = 0 THEN SET NEW.memo_type_id = next_key('MEMOTYPE'); END IF//
CREATE TRIGGER taskmemo_key BEFORE INSERT ON TASKMEMO FOR EACH ROW
  IF NEW.memo_id = 0 THEN SET NEW.memo_id = next_key('TASKMEMO'); END IF//

-- An activity takes its project from its WBS node; its links, codes and assignments from the activity.
CREATE TRIGGER task_key BEFORE INSERT ON TASK FOR EACH ROW
BEGIN
  IF NEW.task_id = 0 THEN SET NEW.task_id = next_key('TASK'); END IF;
  IF NEW.proj_id IS NULL THEN SET NEW.proj_id = (SELECT proj_id FROM PROJWBS WHERE wbs_id = NEW.wbs_id); END IF;
  IF NEW.create_date IS NULL THEN SET NEW.create_date = NOW(); END IF;
END//
CREATE TRIGGER taskpred_key BEFORE INSERT ON TASKPRED FOR EACH ROW
BEGIN
  IF NEW.task_pred_id = 0 THEN SET NEW.task_pred_id = next_key('TASKPRED'); END IF;
  SET NEW.proj_id = (SELECT proj_id FROM TASK WHERE task_id = NEW.task_id);
END//
CREATE TRIGGER taskrsrc_key BEFORE INSERT ON TASKRSRC FOR EACH ROW
BEGIN
  IF NEW.taskrsrc_id = 0 THEN SET NEW.taskrsrc_id = next_key('TASKRSRC'); END IF;
  SET NEW.proj_id = (SELECT proj_id FROM TASK WHERE task_id = NEW.task_id);
END//
CREATE TRIGGER taskactv_project BEFORE INSERT ON TASKACTV FOR EACH ROW
  SET NEW.proj_id = (SELECT proj_id FROM TASK WHERE task_id = NEW.task_id)//

-- A value lies one level below its parent and, unless given one, sorts in the order it was made.
CREATE TRIGGER actvcode_key BEFORE INSERT ON ACTVCODE FOR EACH ROW
BEGIN
  IF NEW.actv_code_id = 0 THEN SET NEW.actv_code_id = next_key('ACTVCODE'); END IF;
  IF NEW.seq_num = 0 THEN SET NEW.seq_num = NEW.actv_code_id; END IF;
  SET NEW.tree_indent_level = IFNULL((SELECT tree_indent_level + 1 FROM ACTVCODE WHERE actv_code_id = NEW.parent_actv_code_id), 0);
END//

-- A new project under an EPS node: its PROJECT row and its root WBS node, named by its short name.
CREATE PROCEDURE create_project(IN eps_wbs_id INT, IN short_name VARCHAR(40))
BEGIN
  DECLARE id INT DEFAULT next_key('PROJECT');
  INSERT INTO PROJECT (proj_id, proj_short_name, proj_name, guid, plan_start_date, data_date)
    VALUES (id, short_name, short_name, UUID(), CURDATE(), CURDATE());
  INSERT INTO PROJWBS (proj_id, parent_wbs_id, wbs_short_name, wbs_name, node_type)
    VALUES (id, eps_wbs_id, short_name, short_name, 'PROJECT');
END//

-- The project and all that belongs to it (its WBS, activities and their links, codes and texts).
CREATE PROCEDURE delete_project(IN id INT)
  DELETE FROM PROJECT WHERE proj_id = id//

CREATE PROCEDURE commit_changes()
  COMMIT//
DELIMITER ;

INSERT INTO PROJWBS (wbs_id, wbs_short_name, wbs_name, node_type) VALUES (1, 'ENT', 'Enterprise', 'EPS');
INSERT INTO PROJWBS (wbs_id, parent_wbs_id, wbs_short_name, wbs_name, node_type) VALUES (2, 1, 'DES', 'Design', 'EPS');
UPDATE SYSTABLES SET last_assigned_key = 2 WHERE api_table_name = 'PROJWBS';
INSERT INTO CALENDAR VALUES (1, 'Standard 5 Day Workweek', 'CA_Base');
INSERT INTO UDFTYPE (table_name, udf_type_name, udf_type_label, logical_data_type) VALUES
  ('TASK', 'udf_text_1', 'VelnoTro: Id', 'FT_TEXT'), ('TASK', 'udf_text_2', 'VelnoTro: RelatedId', 'FT_TEXT'),
  ('TASK', 'udf_text_3', 'VelnoTro: WBS Label', 'FT_TEXT'), ('RSRC', 'udf_text_1', 'VelnoTro: Id', 'FT_TEXT');

CREATE USER IF NOT EXISTS 'drarotro'@'localhost' IDENTIFIED BY 'drarotro';
GRANT ALL ON drarotro.* TO 'drarotro'@'localhost';
