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

-- lab groups; smartno <> 0 puts the group in f_lab_smart_opd, in smartno order
CREATE TABLE IF NOT EXISTS t_lab_group (
  lab_group varchar(50) NOT NULL,
  smartno int DEFAULT 0,
  PRIMARY KEY (lab_group)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- the hospital lab item codes (hos lab_items) in each lab group
CREATE TABLE IF NOT EXISTS t_lab_group_detail (
  lab_group varchar(50) NOT NULL,
  lab_code int NOT NULL,
  PRIMARY KEY (lab_group, lab_code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- labs chosen in f_lab_smart_setting, with the name to show and their order
CREATE TABLE IF NOT EXISTS t_setting_lab_sm (
  lab_items_code int NOT NULL,
  lab_name varchar(100) DEFAULT NULL,
  id_lab_smart int DEFAULT NULL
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

-- suggested schedules for a total weekly warfarin dose (f_cal_warfarin)
CREATE TABLE IF NOT EXISTS twd_warfarin (
  twd varchar(10) NOT NULL,
  twdusage varchar(255) DEFAULT NULL,
  KEY twd (twd)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
