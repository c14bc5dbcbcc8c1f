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

-- drug groups by name; the group 'warfarin' lists the warfarin drugs (f_main_opd.openwarfarinprofile)
CREATE TABLE IF NOT EXISTS drug_group (
  drug_group_id int NOT NULL AUTO_INCREMENT,
  drug_group varchar(100) DEFAULT NULL,
  PRIMARY KEY (drug_group_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs of a drug_group
CREATE TABLE IF NOT EXISTS drug_group_detail (
  id int NOT NULL AUTO_INCREMENT,
  drug_group_id int DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY drug_group_id (drug_group_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- liquid drugs and the volume of one bottle in ml (f_main_opd.alertdrugliquid, f_cal_dose)
CREATE TABLE IF NOT EXISTS drug_liquid (
  icode varchar(10) NOT NULL,
  volume decimal(8,2) DEFAULT NULL,
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- warfarin drugs (f_main_opd.post_warfarin)
CREATE TABLE IF NOT EXISTS drug_warfarin (
  icode varchar(10) NOT NULL,
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug counselling and its follow-up, follow 'Y' while open (conseling.f_conseling; f_main_opd.load_drugconseling)
CREATE TABLE IF NOT EXISTS drugcounselling_new (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  date_order date DEFAULT NULL,
  note text,
  follow varchar(1) DEFAULT NULL,
  user_order varchar(50) DEFAULT NULL,
  result text,
  date_result date DEFAULT NULL,
  user_result varchar(50) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY hn (hn)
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

-- drugs dispensed one patient at a time (f_individual_drug; f_main_opd.bt_save_disp_Click)
CREATE TABLE IF NOT EXISTS individual_drug (
  icode varchar(10) NOT NULL,
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- groups of drugs checked together (f_itemunion; f_main_opd.item_union)
CREATE TABLE IF NOT EXISTS item_union (
  id int NOT NULL AUTO_INCREMENT,
  group_rp varchar(255) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs of an item_union group; status 1 = ordered today, 2 = ordered in the last 30 days
CREATE TABLE IF NOT EXISTS item_union_icode (
  id int NOT NULL AUTO_INCREMENT,
  item_union int DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  status varchar(1) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY item_union (item_union)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- items counted as one more item at the prescription receipt (f_items_special; f_recive.count_item_special)
CREATE TABLE IF NOT EXISTS items_special (
  icode varchar(10) NOT NULL,
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- warfarin assessments of f_main_opd's warfarin tab (f_r_as_warfarin)
CREATE TABLE IF NOT EXISTS my_tbl_as_warfarin (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  vn varchar(15) DEFAULT NULL,
  savedate date DEFAULT NULL,
  user varchar(50) DEFAULT NULL,
  inr decimal(5,2) DEFAULT NULL,
  targetinr decimal(5,2) DEFAULT NULL,
  q1a1 varchar(1) DEFAULT NULL,
  q1a2 varchar(255) DEFAULT NULL,
  q1a3 varchar(255) DEFAULT NULL,
  q2a1 varchar(1) DEFAULT NULL,
  q2a2 varchar(255) DEFAULT NULL,
  q2a3 varchar(255) DEFAULT NULL,
  q3a1 varchar(1) DEFAULT NULL,
  q3a2 varchar(255) DEFAULT NULL,
  q4a1 varchar(1) DEFAULT NULL,
  q4a2 varchar(255) DEFAULT NULL,
  q5a1 varchar(1) DEFAULT NULL,
  q5a2 varchar(255) DEFAULT NULL,
  q5a3 varchar(255) DEFAULT NULL,
  q6a1 varchar(1) DEFAULT NULL,
  q6a2 varchar(255) DEFAULT NULL,
  twd_old decimal(6,2) DEFAULT NULL,
  twd_new decimal(6,2) DEFAULT NULL,
  chang varchar(1) DEFAULT NULL,
  orther_clinic varchar(1) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY savedate (savedate)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- warfarin clinic members; f_main_opd.load_clinic_warfarin reads idwarfarin as column 2 and diag as column 3
CREATE TABLE IF NOT EXISTS my_tbl_on_warfarin (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  idwarfarin int DEFAULT NULL,
  diag varchar(255) DEFAULT NULL,
  date_on date DEFAULT NULL,
  PRIMARY KEY (id),
  KEY hn (hn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- warfarin clinic types
CREATE TABLE IF NOT EXISTS my_tbl_warfarin_type (
  idwarfarin int NOT NULL,
  name_warfarin varchar(100) DEFAULT NULL,
  PRIMARY KEY (idwarfarin)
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

-- OPD prescriptions received and dispensed, one row per visit and queue (f_recive, f_main_opd, f_list_opd)
CREATE TABLE IF NOT EXISTS rx_dispensing_101 (
  id int NOT NULL AUTO_INCREMENT,
  q int DEFAULT NULL,
  vn varchar(15) DEFAULT NULL,
  hn varchar(15) DEFAULT NULL,
  dep_code varchar(10) DEFAULT NULL,
  rx_date date DEFAULT NULL,
  rx_start datetime DEFAULT NULL,
  rx_dispens datetime DEFAULT NULL,
  user_rx_dispens varchar(50) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY vn (vn),
  KEY rx_date (rx_date)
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

-- expense categories (hospital income) whose items f_main_opd lists (f_income; f_main_opd.load_mr)
CREATE TABLE IF NOT EXISTS t_income (
  income varchar(10) NOT NULL,
  PRIMARY KEY (income)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- other work of the pharmacy staff (f_job_other)
CREATE TABLE IF NOT EXISTS t_job_other (
  id int NOT NULL AUTO_INCREMENT,
  date_job date DEFAULT NULL,
  time_job time DEFAULT NULL,
  dep_code varchar(10) DEFAULT NULL,
  hn varchar(15) DEFAULT NULL,
  job_detail varchar(255) DEFAULT NULL,
  loginname varchar(50) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY date_job (date_job)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- lab groups; mr_no > 0 puts a group in f_main_opd's comparison grid, in that order (f_lab_comp_setting)
CREATE TABLE IF NOT EXISTS t_lab_group (
  lab_group int NOT NULL,
  lab_group_short varchar(100) DEFAULT NULL,
  mr_no int DEFAULT 0,
  PRIMARY KEY (lab_group)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- lab item codes of a t_lab_group
CREATE TABLE IF NOT EXISTS t_lab_group_detail (
  id int NOT NULL AUTO_INCREMENT,
  lab_group int DEFAULT NULL,
  lab_code varchar(10) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY lab_group (lab_group)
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

-- warfarin care record, one row per visit (f_warfarin_profile; f_main_opd.bt_save_disp_Click, f_recive.check_post_warfarin)
CREATE TABLE IF NOT EXISTS warfarin_profile (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  vn varchar(15) DEFAULT NULL,
  date_chk date DEFAULT NULL,
  inr varchar(10) DEFAULT NULL,
  twd varchar(10) DEFAULT NULL,
  note varchar(255) DEFAULT NULL,
  user_chk varchar(50) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY hn (hn),
  KEY vn (vn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
