CREATE DATABASE IF NOT EXISTS db_phar CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE db_phar;
-- Schema of the pharmacy's own database db_phar (strcon_intra): the tables and columns the code reads and writes.
-- One CREATE TABLE per table, in alphabetical order; add new tables in their place.

-- pharmacy service points (login combo; opdipd.GetDepCode)
CREATE TABLE IF NOT EXISTS depart_phar (
  dep_code varchar(10) NOT NULL,
  depart_phar varchar(150) DEFAULT NULL,
  PRIMARY KEY (dep_code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- per-drug settings; robot = '1' marks drugs the dispensing robot handles (opdipd.chk_robot)
CREATE TABLE IF NOT EXISTS drugsetting (
  icode varchar(10) NOT NULL,
  activeingredient varchar(255) DEFAULT NULL,
  robot varchar(1) DEFAULT '0',
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- hospital settings, one row id = 1 (f_hos_config; hn_count read by opdipd.len_hn)
CREATE TABLE IF NOT EXISTS hos_config (
  id int NOT NULL,
  hn_count int DEFAULT NULL,
  lock_order varchar(1) DEFAULT '0',
  version_hos varchar(10) DEFAULT NULL,
  dispens varchar(1) DEFAULT '0',
  send_home varchar(1) DEFAULT '0',
  finance_disp int DEFAULT 0,
  finance_recive int DEFAULT 0,
  dicheck_month int DEFAULT 0,
  day_cal int DEFAULT 0,
  day_cal2 int DEFAULT 0,
  dispens_auto varchar(1) DEFAULT '0',
  service16 varchar(1) DEFAULT '0',
  mr varchar(1) DEFAULT 'N',
  warfarin_profile varchar(1) DEFAULT 'N',
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- the row that f_hos_config loads and updates
INSERT IGNORE INTO hos_config (id) VALUES (1);

-- per-user admin flags Y/N (f_login_group; adminmederror read by f_mederror)
CREATE TABLE IF NOT EXISTS login_group (
  loginname varchar(50) NOT NULL,
  adminopd varchar(1) DEFAULT 'N',
  adminipd varchar(1) DEFAULT 'N',
  adminmederror varchar(1) DEFAULT 'N',
  admintrigger varchar(1) DEFAULT 'N',
  PRIMARY KEY (loginname)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- feature switches, st Y/N (f_function_set, which reads name then st by position; use_function)
CREATE TABLE IF NOT EXISTS name_function (
  name_function varchar(255) NOT NULL,
  st varchar(1) DEFAULT 'N',
  PRIMARY KEY (name_function)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- shifts (login combo; opdipd.dtconsult)
CREATE TABLE IF NOT EXISTS ot (
  ot varchar(2) NOT NULL,
  name_ot varchar(100) DEFAULT NULL,
  PRIMARY KEY (ot)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- LINE group tokens by ward or purpose ('wait_time' f_main.linewt, 'me' opdipd.line_me)
CREATE TABLE IF NOT EXISTS pct (
  id int NOT NULL AUTO_INCREMENT,
  ward varchar(50) DEFAULT NULL,
  linetxt varchar(255) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- assessments; idassessment from opdipd.id_auto
CREATE TABLE IF NOT EXISTS t_assessment (
  idassessment int NOT NULL,
  id_head int DEFAULT NULL,
  seq_assessment int DEFAULT NULL,
  user_assessment varchar(50) DEFAULT NULL,
  date_assessment date DEFAULT NULL,
  time_assessment time DEFAULT NULL,
  sum_result_assessment varchar(50) DEFAULT NULL,
  result_type varchar(50) DEFAULT NULL,
  follow int DEFAULT NULL,
  hn varchar(15) DEFAULT NULL,
  vn varchar(15) DEFAULT NULL,
  an varchar(15) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  oapp varchar(255) DEFAULT NULL,
  comment text,
  PRIMARY KEY (idassessment)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- shared id sequence (opdipd.autoid: mr_head, mederror, stock_cut, drug_combine_log, drug_combine_group_log, drug_return)
CREATE TABLE IF NOT EXISTS t_autoid (
  id int NOT NULL AUTO_INCREMENT,
  datetime_gen datetime DEFAULT NULL,
  loginname varchar(50) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- checks of allergy records from other facilities (f_drugallergy, f_allergy_other)
CREATE TABLE IF NOT EXISTS t_chk_all (
  id int NOT NULL AUTO_INCREMENT,
  idhead varchar(2) DEFAULT NULL,
  hn varchar(15) DEFAULT NULL,
  vn varchar(15) DEFAULT NULL,
  date_chk date DEFAULT NULL,
  allergy_chk varchar(1) DEFAULT NULL,
  rubya varchar(1) DEFAULT NULL,
  allergy_true varchar(1) DEFAULT NULL,
  meebut varchar(1) DEFAULT NULL,
  txtuser varchar(50) DEFAULT NULL,
  txtnote text,
  PRIMARY KEY (id),
  KEY vn (vn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- pharmacy consults (opdipd.dtconsult, consult/C_consult, F_IPD_RP)
CREATE TABLE IF NOT EXISTS t_consult (
  consult_id int NOT NULL AUTO_INCREMENT,
  vn varchar(15) DEFAULT NULL,
  an varchar(15) DEFAULT NULL,
  hn varchar(15) DEFAULT NULL,
  c_head varchar(10) DEFAULT NULL,
  c_detail text,
  c_date datetime DEFAULT NULL,
  c_time time DEFAULT NULL,
  c_user varchar(50) DEFAULT NULL,
  a_type varchar(2) DEFAULT NULL,
  a_type_re varchar(2) DEFAULT NULL,
  a_detail text,
  a_date datetime DEFAULT NULL,
  a_time time DEFAULT NULL,
  a_user varchar(50) DEFAULT NULL,
  ot varchar(2) DEFAULT NULL,
  dep_code varchar(10) DEFAULT NULL,
  ward varchar(10) DEFAULT NULL,
  doctor_code varchar(10) DEFAULT NULL,
  doctor_consult varchar(10) DEFAULT NULL,
  incident_code varchar(20) DEFAULT NULL,
  close_consult varchar(1) DEFAULT NULL,
  follow varchar(1) DEFAULT NULL,
  edit_order varchar(2) DEFAULT NULL,
  edit_mar varchar(2) DEFAULT NULL,
  edit_user varchar(50) DEFAULT NULL,
  order_maitob varchar(2) DEFAULT NULL,
  edit_maitob varchar(2) DEFAULT NULL,
  error_level varchar(2) DEFAULT NULL,
  first_edit_order varchar(2) DEFAULT NULL,
  first_edit_mar varchar(2) DEFAULT NULL,
  edit_detail text,
  PRIMARY KEY (consult_id),
  KEY hn (hn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- consult answer types
CREATE TABLE IF NOT EXISTS t_consult_a_type (
  a_type varchar(2) NOT NULL,
  a_type_name varchar(100) DEFAULT NULL,
  PRIMARY KEY (a_type)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- consult answer channels
CREATE TABLE IF NOT EXISTS t_consult_a_type_re (
  a_type_re varchar(2) NOT NULL,
  a_type_re_name varchar(100) DEFAULT NULL,
  PRIMARY KEY (a_type_re)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- consult topics (t_consult.c_head)
CREATE TABLE IF NOT EXISTS t_consult_name (
  idconsult int NOT NULL AUTO_INCREMENT,
  iderror varchar(10) DEFAULT NULL,
  consultname varchar(255) DEFAULT NULL,
  PRIMARY KEY (idconsult)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- allergy records from other facilities by citizen id (opdipd.drugallergy, f_drugallergy)
CREATE TABLE IF NOT EXISTS t_drugallergy (
  id int NOT NULL AUTO_INCREMENT,
  cid varchar(13) DEFAULT NULL,
  hospcode varchar(10) DEFAULT NULL,
  report_date date DEFAULT NULL,
  agent varchar(255) DEFAULT NULL,
  symptom varchar(255) DEFAULT NULL,
  relation varchar(100) DEFAULT NULL,
  note varchar(255) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY cid (cid)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- SQL statements that failed (opdipd.sqlprofile)
CREATE TABLE IF NOT EXISTS t_sql_profile (
  id int NOT NULL AUTO_INCREMENT,
  sql_text mediumtext,
  flag varchar(1) DEFAULT NULL,
  loginname varchar(50) DEFAULT NULL,
  computer varchar(100) DEFAULT NULL,
  datetime_profile datetime DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- tables whose rows f_hos_config's export writes as inserts (UpdateData\inserttable)
CREATE TABLE IF NOT EXISTS tbl_re_insert (
  tablename varchar(100) NOT NULL,
  PRIMARY KEY (tablename)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- the same for tables filled only when empty (list_re_insert_no_row_table.txt)
CREATE TABLE IF NOT EXISTS tbl_re_insert_no_row (
  tablename varchar(100) NOT NULL,
  PRIMARY KEY (tablename)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
