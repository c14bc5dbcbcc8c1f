CREATE DATABASE IF NOT EXISTS db_phar CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE db_phar;
-- Schema of the pharmacy's own database db_phar (strcon_intra): the tables and columns the code reads and writes.
-- One CREATE TABLE per table, in alphabetical order; add new tables in their place.

-- patients sent to a clinic from the IPD screen (f_send_clinic_new); the screens look notes up by hn
CREATE TABLE IF NOT EXISTS clinic_note (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(9) DEFAULT NULL,
  an varchar(9) DEFAULT NULL,
  clinic varchar(3) DEFAULT NULL,
  note text,
  usernote varchar(50) DEFAULT NULL,
  date_time datetime DEFAULT NULL,
  PRIMARY KEY (id),
  KEY hn (hn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- pharmacy service points (login combo; opdipd.GetDepCode)
CREATE TABLE IF NOT EXISTS depart_phar (
  dep_code varchar(10) NOT NULL,
  depart_phar varchar(150) DEFAULT NULL,
  PRIMARY KEY (dep_code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- diagnoses of an admission's prescriptions, under rx_diag (rx_diag form; f_main_ipd.load_rxdiag)
CREATE TABLE IF NOT EXISTS diag (
  id int NOT NULL AUTO_INCREMENT,
  id_rx_diag int DEFAULT NULL,
  diagtext varchar(255) DEFAULT NULL,
  user_save varchar(50) DEFAULT NULL,
  datetime_save datetime DEFAULT NULL,
  PRIMARY KEY (id),
  KEY id_rx_diag (id_rx_diag)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- MAR administration times of a usage code, e.g. '06:00,14:00,22:00' (f_mar_usage; f_profile_print)
CREATE TABLE IF NOT EXISTS doctor_usage (
  drugusage varchar(7) NOT NULL,
  interval_time varchar(100) DEFAULT NULL,
  PRIMARY KEY (drugusage)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- controlled drugs that need a drug use evaluation (f_main_ipd.chk_drug_due -> f_due)
CREATE TABLE IF NOT EXISTS drug_control (
  icode varchar(10) NOT NULL,
  type_drug varchar(50) DEFAULT NULL,
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs that need a licence (f_main_ipd drug_ls, drug_ls_chk -> f_drugls)
CREATE TABLE IF NOT EXISTS drug_lisenc (
  icode varchar(10) NOT NULL,
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs returned from a ward; id from opdipd.autoid (f_main_ipd drug return, qty from f_txt_insert)
CREATE TABLE IF NOT EXISTS drug_return (
  id int NOT NULL,
  order_no varchar(15) DEFAULT NULL,
  an varchar(9) DEFAULT NULL,
  hn varchar(9) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  qty varchar(20) DEFAULT NULL,
  qty_return varchar(20) DEFAULT NULL,
  date_return date DEFAULT NULL,
  date_recieve date DEFAULT NULL,
  ward varchar(4) DEFAULT NULL,
  user_return varchar(50) DEFAULT NULL,
  checkreturn varchar(1) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- per-drug settings; robot = '1' marks drugs the dispensing robot handles (opdipd.chk_robot)
CREATE TABLE IF NOT EXISTS drugsetting (
  icode varchar(10) NOT NULL,
  activeingredient varchar(255) DEFAULT NULL,
  robot varchar(1) DEFAULT '0',
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug use evaluations of controlled drugs, one row per order and drug (f_due; f_main_ipd.chk_drug_due)
CREATE TABLE IF NOT EXISTS due (
  id int NOT NULL AUTO_INCREMENT,
  orderno varchar(15) DEFAULT NULL,
  hn varchar(9) DEFAULT NULL,
  an varchar(9) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  `usage` varchar(255) DEFAULT NULL,
  qty varchar(20) DEFAULT NULL,
  type_drug varchar(50) DEFAULT NULL,
  dx varchar(255) DEFAULT NULL,
  indication varchar(255) DEFAULT NULL,
  culture varchar(255) DEFAULT NULL,
  criteria varchar(10) DEFAULT NULL,
  doctor varchar(100) DEFAULT NULL,
  note varchar(255) DEFAULT NULL,
  user_save varchar(50) DEFAULT NULL,
  datetime_save datetime DEFAULT NULL,
  PRIMARY KEY (id),
  KEY orderno (orderno)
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

-- medication reconciliation drugs of an admission (f_mr_detail; f_main_ipd MR import, f_mr_history)
CREATE TABLE IF NOT EXISTS mr_detail (
  id int NOT NULL AUTO_INCREMENT,
  id_mr int DEFAULT NULL,
  an varchar(9) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  drugname varchar(255) DEFAULT NULL,
  qty varchar(20) DEFAULT NULL,
  `usage` varchar(255) DEFAULT NULL,
  mr_order_status_amr varchar(20) DEFAULT NULL,
  mr_order_staus_cont varchar(20) DEFAULT NULL,
  mr_reason_amr varchar(255) DEFAULT NULL,
  mr_mederror varchar(255) DEFAULT NULL,
  amr int DEFAULT NULL,
  cont_amr int DEFAULT NULL,
  cont_last int DEFAULT NULL,
  hme int DEFAULT NULL,
  amr_edit varchar(50) DEFAULT NULL,
  amr_edit_time datetime DEFAULT NULL,
  mr_manage varchar(50) DEFAULT NULL,
  usage_cont_amr varchar(255) DEFAULT NULL,
  usage_cont_last varchar(255) DEFAULT NULL,
  mr_order_status_hme varchar(20) DEFAULT NULL,
  usage_hme varchar(255) DEFAULT NULL,
  dmr_mederror varchar(255) DEFAULT NULL,
  dmr_reason varchar(255) DEFAULT NULL,
  hos_guid varchar(38) DEFAULT NULL,
  mrdrug varchar(1) DEFAULT NULL,
  rx_date varchar(10) DEFAULT NULL,
  recieve_location varchar(255) DEFAULT NULL,
  oapp varchar(50) DEFAULT NULL,
  lastdate varchar(10) DEFAULT NULL,
  out_hos varchar(255) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- medication reconciliation of an admission; id_mr from opdipd.autoid (f_main_ipd.check_mr_new, f_mr_cf_drugouthos)
CREATE TABLE IF NOT EXISTS mr_head (
  id_mr int NOT NULL,
  an varchar(9) DEFAULT NULL,
  hn varchar(9) DEFAULT NULL,
  date_mr date DEFAULT NULL,
  datetime_mr datetime DEFAULT NULL,
  mr_drug_source varchar(10) DEFAULT NULL,
  in24hr varchar(1) DEFAULT NULL,
  user_first varchar(50) DEFAULT NULL,
  user_verifile varchar(50) DEFAULT NULL,
  user_complete varchar(50) DEFAULT NULL,
  follow_mr varchar(1) DEFAULT NULL,
  amr_appropriate varchar(1) DEFAULT NULL,
  mr_type varchar(1) DEFAULT NULL,
  mr_manage varchar(50) DEFAULT NULL,
  userlast_save varchar(50) DEFAULT NULL,
  userlast_print varchar(50) DEFAULT NULL,
  follow_drug varchar(1) DEFAULT NULL,
  amr_verify varchar(1) DEFAULT NULL,
  amr_verify_user varchar(50) DEFAULT NULL,
  amr_verify_datetime datetime DEFAULT NULL,
  hosname_follow varchar(255) DEFAULT NULL,
  autosave varchar(1) DEFAULT NULL,
  drp_amr varchar(255) DEFAULT NULL,
  mr_drug_bring varchar(1) DEFAULT NULL,
  PRIMARY KEY (id_mr),
  KEY an (an)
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

-- who prepared the drugs of a dispensed IPD order (f_presdispens_person)
CREATE TABLE IF NOT EXISTS presdispens_person (
  id int NOT NULL AUTO_INCREMENT,
  an varchar(9) DEFAULT NULL,
  order_no varchar(15) DEFAULT NULL,
  loginname varchar(50) DEFAULT NULL,
  datetime_save datetime DEFAULT NULL,
  usersave varchar(50) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY order_no (order_no)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- one row per admission whose prescription diagnoses are recorded, with diag rows under it (rx_diag form)
CREATE TABLE IF NOT EXISTS rx_diag (
  id_rx_diag int NOT NULL AUTO_INCREMENT,
  an varchar(9) DEFAULT NULL,
  hn varchar(9) DEFAULT NULL,
  user_save varchar(50) DEFAULT NULL,
  datetime_save datetime DEFAULT NULL,
  PRIMARY KEY (id_rx_diag),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- scanned order pages (f_scan_pic; f_main_ipd.load_scan_pharms, savedispensscan)
CREATE TABLE IF NOT EXISTS scan_detail (
  id int NOT NULL AUTO_INCREMENT,
  id_scan_head int DEFAULT NULL,
  id_scan_type int DEFAULT NULL,
  order_no varchar(15) DEFAULT NULL,
  an varchar(9) DEFAULT NULL,
  image_original longblob,
  user_dispens varchar(50) DEFAULT NULL,
  date_dispens date DEFAULT NULL,
  time_dispens varchar(19) DEFAULT NULL,
  complete_send varchar(1) DEFAULT NULL,
  dc varchar(1) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY order_no (order_no),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs kept on a service point's narcotic stock (f_main_ipd.insert_stock -> drug_stock.f_cut; f_stock_summary)
CREATE TABLE IF NOT EXISTS stock_code (
  id int NOT NULL AUTO_INCREMENT,
  icode varchar(10) DEFAULT NULL,
  depcode varchar(10) DEFAULT NULL,
  st varchar(1) DEFAULT 'Y',
  type_drug varchar(50) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- narcotic items cut from stock, one per opitemrece row (f_main_ipd.insert_stock; f_stock_summary)
CREATE TABLE IF NOT EXISTS stock_drug (
  hos_guid varchar(38) NOT NULL,
  hn varchar(9) DEFAULT NULL,
  vn varchar(13) DEFAULT NULL,
  an varchar(9) DEFAULT NULL,
  order_no varchar(15) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  qty int DEFAULT NULL,
  depcode varchar(10) DEFAULT NULL,
  id_stock_cut int DEFAULT NULL,
  ward varchar(4) DEFAULT NULL,
  timekey datetime DEFAULT NULL,
  usersave varchar(50) DEFAULT NULL,
  PRIMARY KEY (hos_guid)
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

-- TB drug doses by weight band (f_main_ipd.tbalert -> f_tb; created by oi.C_update_data)
CREATE TABLE IF NOT EXISTS t_dose_tb (
  id int NOT NULL AUTO_INCREMENT,
  drugname varchar(255) DEFAULT NULL,
  bw_min varchar(50) DEFAULT NULL,
  bw_max varchar(50) DEFAULT NULL,
  normal_dose varchar(200) DEFAULT NULL,
  kidney_dose varchar(200) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- renal dose answers per admission, drug and eGFR (f_drug_lab; f_main_ipd.drug_lab_pop, F_IPD_RP)
CREATE TABLE IF NOT EXISTS t_drug_kidney (
  id int NOT NULL AUTO_INCREMENT,
  an varchar(9) DEFAULT NULL,
  hn varchar(9) DEFAULT NULL,
  ward varchar(4) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  eGFR varchar(20) DEFAULT NULL,
  cr varchar(20) DEFAULT NULL,
  itemusage varchar(255) DEFAULT NULL,
  assesment varchar(1) DEFAULT NULL,
  `user` varchar(50) DEFAULT NULL,
  datetimepop datetime DEFAULT NULL,
  PRIMARY KEY (id),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs to check against an eGFR range, bounds exclusive, with a picture (f_main_ipd.drug_lab_pop -> f_drug_lab)
CREATE TABLE IF NOT EXISTS t_drug_lab (
  id int NOT NULL AUTO_INCREMENT,
  icode varchar(10) DEFAULT NULL,
  firstpoint varchar(20) DEFAULT NULL,
  lastpoint varchar(20) DEFAULT NULL,
  pic longblob,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- licence drugs found ordered again on an order (f_main_ipd.drug_ls_chk)
CREATE TABLE IF NOT EXISTS t_drug_ls (
  id int NOT NULL AUTO_INCREMENT,
  an varchar(9) DEFAULT NULL,
  hn varchar(9) DEFAULT NULL,
  order_no varchar(15) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  phar_user varchar(50) DEFAULT NULL,
  date_p date DEFAULT NULL,
  time_p time DEFAULT NULL,
  orderdate date DEFAULT NULL,
  ward varchar(4) DEFAULT NULL,
  ot varchar(2) DEFAULT NULL,
  PRIMARY KEY (id)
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

-- one note per admission (f_stickynote; checkvalue.chk_stickynote)
CREATE TABLE IF NOT EXISTS t_stickynote (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(9) DEFAULT NULL,
  an varchar(9) DEFAULT NULL,
  stickynote text,
  date_time datetime DEFAULT NULL,
  usernote varchar(50) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
