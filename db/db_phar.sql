CREATE DATABASE IF NOT EXISTS db_phar CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE db_phar;
-- Schema of the pharmacy's own database db_phar (strcon_intra): the tables and columns the code reads and writes.
-- One CREATE TABLE per table, in alphabetical order; add new tables in their place.

-- the pharmacy's clinic notes of a patient (f_clinic_note; chkclinicnote of the OPD screen)
CREATE TABLE IF NOT EXISTS clinic_note (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  note text,
  note_user varchar(50) DEFAULT NULL,
  note_datetime datetime DEFAULT NULL,
  PRIMARY KEY (id),
  KEY hn (hn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- pharmacy service points (login combo; opdipd.GetDepCode)
CREATE TABLE IF NOT EXISTS depart_phar (
  dep_code varchar(10) NOT NULL,
  depart_phar varchar(150) DEFAULT NULL,
  PRIMARY KEY (dep_code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- combinations of drug groups found in an order; confirm = 'Y' once acknowledged in f_drug_combine_alert (typepop "2")
CREATE TABLE IF NOT EXISTS drug_combine_group_log (
  id int NOT NULL,
  icode_c varchar(255) DEFAULT NULL,
  vn varchar(15) DEFAULT NULL,
  hn varchar(15) DEFAULT NULL,
  an varchar(15) DEFAULT NULL,
  date_alert varchar(30) DEFAULT NULL,
  confirm varchar(1) DEFAULT 'N',
  user_confirm varchar(50) DEFAULT NULL,
  drug_group_combine_id varchar(10) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs of one group ordered together; confirm = 'Y' once acknowledged in f_drug_combine_alert (typepop "1")
CREATE TABLE IF NOT EXISTS drug_combine_log (
  id int NOT NULL,
  icode_c varchar(255) DEFAULT NULL,
  vn varchar(15) DEFAULT NULL,
  hn varchar(15) DEFAULT NULL,
  an varchar(15) DEFAULT NULL,
  date_alert varchar(30) DEFAULT NULL,
  confirm varchar(1) DEFAULT 'N',
  user_confirm varchar(50) DEFAULT NULL,
  drug_group_id varchar(10) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs ordered with a disease of the patient; confirm = 'Y' once acknowledged in f_drug_combine_alert (typepop "3")
CREATE TABLE IF NOT EXISTS drug_icd_log (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  vn varchar(15) DEFAULT NULL,
  an varchar(15) DEFAULT NULL,
  icd10 varchar(10) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  drug_icd_id varchar(10) DEFAULT NULL,
  user_confirm varchar(50) DEFAULT NULL,
  date_alert varchar(30) DEFAULT NULL,
  confirm varchar(1) DEFAULT 'N',
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- the NHSO drug catalogue of the hospital: price of each hospital drug code (f_drugcatalog compares it with hos drugitems.unitprice)
CREATE TABLE IF NOT EXISTS drugcatalog (
  HOSPDRUGCODE varchar(7) NOT NULL,
  UNITPRICE double DEFAULT NULL,
  PRIMARY KEY (HOSPDRUGCODE)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug counselling records (f_drugconsult; the layout of oi/C_update_data.cs)
CREATE TABLE IF NOT EXISTS drugcounselling (
  id int NOT NULL AUTO_INCREMENT,
  drugcounselling int DEFAULT NULL,
  icode varchar(255) DEFAULT NULL,
  seq varchar(255) DEFAULT NULL,
  hn varchar(255) DEFAULT NULL,
  date_counselling date DEFAULT NULL,
  time_counselling datetime DEFAULT NULL,
  type_person_counselling varchar(255) DEFAULT NULL,
  result1 int DEFAULT NULL,
  note_result1 varchar(255) DEFAULT NULL,
  result1_user varchar(255) DEFAULT NULL,
  resul1t_datetime datetime DEFAULT NULL,
  result2 int DEFAULT NULL,
  note_result2 varchar(255) DEFAULT NULL,
  result2_user varchar(255) DEFAULT NULL,
  resul2t_datetime datetime DEFAULT NULL,
  result3 int DEFAULT NULL,
  note_result3 varchar(255) DEFAULT NULL,
  result3_user varchar(255) DEFAULT NULL,
  resul3t_datetime datetime DEFAULT NULL,
  follow varchar(255) DEFAULT NULL,
  history_recieve varchar(255) DEFAULT NULL,
  type_patient varchar(255) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- counselling topics (drugcounselling.drugcounselling)
CREATE TABLE IF NOT EXISTS drugcounselling_head (
  drugcounselling int NOT NULL AUTO_INCREMENT,
  drugcounsellingname varchar(255) DEFAULT NULL,
  st varchar(1) DEFAULT NULL,
  PRIMARY KEY (drugcounselling)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- counselling results (drugcounselling.result1 to result3)
CREATE TABLE IF NOT EXISTS drugcounselling_result (
  idresult int NOT NULL AUTO_INCREMENT,
  result varchar(255) DEFAULT NULL,
  PRIMARY KEY (idresult)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- per-drug settings; robot = '1' marks drugs the dispensing robot handles (opdipd.chk_robot)
CREATE TABLE IF NOT EXISTS drugsetting (
  icode varchar(10) NOT NULL,
  activeingredient varchar(255) DEFAULT NULL,
  robot varchar(1) DEFAULT '0',
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- allergy drug groups (oi.drugallergy, group check)
CREATE TABLE IF NOT EXISTS group_drug_alg (
  groupdrugid int NOT NULL AUTO_INCREMENT,
  groupdrugname varchar(255) DEFAULT NULL,
  PRIMARY KEY (groupdrugid)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- generic names in each allergy drug group
CREATE TABLE IF NOT EXISTS group_drug_alg_genericname (
  id int NOT NULL AUTO_INCREMENT,
  groupdrugid int DEFAULT NULL,
  genericname varchar(255) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY groupdrugid (groupdrugid)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- earlier counselling of the patient (drugcounselling.history_recieve)
CREATE TABLE IF NOT EXISTS history_recieve (
  idhistory int NOT NULL AUTO_INCREMENT,
  history varchar(255) DEFAULT NULL,
  PRIMARY KEY (idhistory)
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

-- drugs dispensed one patient at a time (f_individual_disp; counted per day in f_rp_opd1)
CREATE TABLE IF NOT EXISTS individual_disp (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(9) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  qty int DEFAULT NULL,
  date_dispens date DEFAULT NULL,
  staff varchar(50) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- other hospitals a favipiravir row may name (f_stock_drug; HOSPITALID is shown after the patient name)
CREATE TABLE IF NOT EXISTS hospital (
  hospcode varchar(5) NOT NULL,
  HOSPITALID varchar(150) DEFAULT NULL,
  PRIMARY KEY (hospcode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ward IV-fluid requisitions (IVstockWard); iv_user_recieve / iv_date_recieve are set when the store dispenses.
-- The column order is read by position: 3 = iv_user_recieve, 4 = iv_date_recieve.
CREATE TABLE IF NOT EXISTS iv_order (
  iv_order_no varchar(20) NOT NULL,
  iv_date datetime DEFAULT NULL,
  iv_user varchar(50) DEFAULT NULL,
  iv_user_recieve varchar(50) DEFAULT NULL,
  iv_date_recieve datetime DEFAULT NULL,
  ward varchar(10) DEFAULT NULL,
  PRIMARY KEY (iv_order_no),
  KEY ward (ward)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- items of a requisition; read by position (2 icode, 4 qty_remain, 5 qty_max, 6 qty_disp asked, 7 qty_disp_true given, 8 note).
-- qty_remain is left empty for items the ward does not ask for.
CREATE TABLE IF NOT EXISTS iv_order_detail (
  id int NOT NULL AUTO_INCREMENT,
  iv_order_no varchar(20) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  code_stock varchar(20) DEFAULT NULL,
  qty_remain varchar(10) DEFAULT NULL,
  qty_max varchar(10) DEFAULT NULL,
  qty_disp varchar(10) DEFAULT NULL,
  qty_disp_true int DEFAULT NULL,
  note varchar(255) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY iv_order_no (iv_order_no)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- IV fluids each ward may requisition and the most it keeps (IVstockWard.f_stock); read by position (1 icode, 2 qty_max)
CREATE TABLE IF NOT EXISTS iv_stock (
  ward varchar(10) NOT NULL,
  icode varchar(10) NOT NULL,
  qty_max int DEFAULT NULL,
  PRIMARY KEY (ward, icode)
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

-- OPD prescriptions through the pharmacy: one row per visit (vn) and queue number (q)
CREATE TABLE IF NOT EXISTS rx_dispensing_101 (
  id int NOT NULL AUTO_INCREMENT,
  vn varchar(13) DEFAULT NULL,
  hn varchar(9) DEFAULT NULL,
  q int DEFAULT NULL,
  line int DEFAULT NULL,
  ch varchar(10) DEFAULT NULL,
  dep_code varchar(10) DEFAULT NULL,
  ot varchar(2) DEFAULT NULL,
  rx_date date DEFAULT NULL,
  rx_start datetime DEFAULT NULL,
  user_start varchar(50) DEFAULT NULL,
  rx_screen datetime DEFAULT NULL,
  screen varchar(50) DEFAULT NULL,
  rx_print datetime DEFAULT NULL,
  user_rx_print varchar(50) DEFAULT NULL,
  rx_sticker datetime DEFAULT NULL,
  user_rx_sticker varchar(50) DEFAULT NULL,
  rx_prepare_1 datetime DEFAULT NULL,
  user_rx_prepare_1 varchar(50) DEFAULT NULL,
  rx_prepare_2 datetime DEFAULT NULL,
  user_rx_prepare_2 varchar(50) DEFAULT NULL,
  rx_precheck datetime DEFAULT NULL,
  user_rx_precheck varchar(50) DEFAULT NULL,
  rx_call datetime DEFAULT NULL,
  user_rx_call varchar(50) DEFAULT NULL,
  rx_dispens datetime DEFAULT NULL,
  user_rx_dispens varchar(50) DEFAULT NULL,
  rx_dispens_c datetime DEFAULT NULL,
  user_rx_dispens_c varchar(50) DEFAULT NULL,
  reason int DEFAULT NULL,
  pay varchar(1) DEFAULT NULL,
  rx_dispens_icode text,
  dispens_icode text,
  orderdoctor int DEFAULT NULL,
  doctorcommand varchar(255) DEFAULT NULL,
  itemcount int DEFAULT NULL,
  note varchar(255) DEFAULT NULL,
  work_instead varchar(50) DEFAULT NULL,
  money_room varchar(1) DEFAULT NULL,
  not_watime varchar(1) DEFAULT NULL,
  not_watime_note varchar(255) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY vn (vn),
  KEY hn_date (hn, rx_date)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- reasons a prescription is left waiting, not dispensed (f_reason; rx_dispensing_101.reason)
CREATE TABLE IF NOT EXISTS rx_reason_dispens_n (
  id int NOT NULL AUTO_INCREMENT,
  non_dispensing varchar(255) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- allergy agent names mapped to a TMT TPU code (oi.drugallergy, f_agent_allergy)
CREATE TABLE IF NOT EXISTS pt_allergy (
  agent varchar(150) NOT NULL,
  tpu varchar(20) DEFAULT NULL,
  PRIMARY KEY (agent)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- who was counselled (drugcounselling.type_person_counselling)
CREATE TABLE IF NOT EXISTS recipient (
  idrecipient int NOT NULL AUTO_INCREMENT,
  recipient varchar(255) DEFAULT NULL,
  PRIMARY KEY (idrecipient)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- IPD dispensing by order (f_stock_drug.chkdisp reads who dispensed an order)
CREATE TABLE IF NOT EXISTS rx_dispens_ipd (
  order_no varchar(20) NOT NULL,
  rx_dispens varchar(50) DEFAULT NULL,
  KEY order_no (order_no)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- controlled drugs counted by each service point (f_stock_summary); type_drug '1' goes into the monthly stock
CREATE TABLE IF NOT EXISTS stock_code (
  id int NOT NULL AUTO_INCREMENT,
  icode varchar(10) DEFAULT NULL,
  depcode varchar(10) DEFAULT NULL,
  st varchar(1) DEFAULT 'Y',
  type_drug varchar(2) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY depcode (depcode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- controlled-drug stock cuts; id_stock_cut from opdipd.autoid. datetime_pre is text: the first cut
-- stores the date/time boxes as they stand (their placeholder text).
CREATE TABLE IF NOT EXISTS stock_cut (
  id_stock_cut int NOT NULL,
  depcode varchar(10) DEFAULT NULL,
  datetime_cut datetime DEFAULT NULL,
  datetime_pre varchar(50) DEFAULT NULL,
  usersave varchar(50) DEFAULT NULL,
  PRIMARY KEY (id_stock_cut)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- controlled drugs keyed for patients (IPD dispensing), counted until a cut sets id_stock_cut
CREATE TABLE IF NOT EXISTS stock_drug (
  id int NOT NULL AUTO_INCREMENT,
  hos_guid varchar(38) DEFAULT NULL,
  hn varchar(15) DEFAULT NULL,
  vn varchar(15) DEFAULT NULL,
  an varchar(15) DEFAULT NULL,
  order_no varchar(20) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  qty int DEFAULT NULL,
  depcode varchar(10) DEFAULT NULL,
  id_stock_cut int DEFAULT NULL,
  ward varchar(10) DEFAULT NULL,
  timekey datetime DEFAULT NULL,
  usersave varchar(50) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY depcode (depcode, id_stock_cut)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- kinds of controlled-drug receipt/issue (group_inout 1 = from the drug store)
CREATE TABLE IF NOT EXISTS stock_group_inout (
  group_inout int NOT NULL,
  group_inout_name varchar(150) DEFAULT NULL,
  PRIMARY KEY (group_inout)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- controlled-drug receipts (inout 1) and issues (inout 2) (f_stock_drug_add); remark_cut 'Y' once cut
CREATE TABLE IF NOT EXISTS stock_inout (
  id int NOT NULL AUTO_INCREMENT,
  icode varchar(10) DEFAULT NULL,
  `inout` int DEFAULT NULL,
  qty int DEFAULT NULL,
  group_inout int DEFAULT NULL,
  reason varchar(255) DEFAULT NULL,
  datetime_save datetime DEFAULT NULL,
  usersave varchar(50) DEFAULT NULL,
  depcode varchar(10) DEFAULT NULL,
  remark_cut varchar(1) DEFAULT 'N',
  id_stock_cut int DEFAULT NULL,
  PRIMARY KEY (id),
  KEY depcode (depcode, remark_cut)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- controlled-drug balance per drug at each cut
CREATE TABLE IF NOT EXISTS stock_main (
  id_main int NOT NULL AUTO_INCREMENT,
  id_stock_cut int DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  depcode varchar(10) DEFAULT NULL,
  qty int DEFAULT NULL,
  qty_new int DEFAULT NULL,
  qty_recieve int DEFAULT NULL,
  qty_disp int DEFAULT NULL,
  qty_key int DEFAULT NULL,
  datetime_last datetime DEFAULT NULL,
  user_last varchar(50) DEFAULT NULL,
  PRIMARY KEY (id_main),
  KEY icode (icode, depcode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- favipiravir stock rows (f_stock_drug, f_add_stock): stinout 0 in / 1 out; st 0 until saved, then 1
CREATE TABLE IF NOT EXISTS stockfavipiravir (
  id int NOT NULL AUTO_INCREMENT,
  stockorder varchar(20) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  hn varchar(15) DEFAULT NULL,
  an varchar(15) DEFAULT NULL,
  stinout int DEFAULT NULL,
  typeinout varchar(2) DEFAULT NULL,
  qty int DEFAULT NULL,
  qtystock int DEFAULT NULL,
  rxdate date DEFAULT NULL,
  rxtime time DEFAULT NULL,
  st int DEFAULT 0,
  username varchar(50) DEFAULT NULL,
  depcode varchar(10) DEFAULT NULL,
  reason varchar(255) DEFAULT NULL,
  hospcode varchar(5) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY depcode (depcode, st)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- one row per favipiravir stock save (f_stock_drug)
CREATE TABLE IF NOT EXISTS stockfavipiravirhead (
  stockorder varchar(20) NOT NULL,
  savedate date DEFAULT NULL,
  savetime time DEFAULT NULL,
  prestock int DEFAULT NULL,
  disp int DEFAULT NULL,
  recieve int DEFAULT NULL,
  stock int DEFAULT NULL,
  depcode varchar(10) DEFAULT NULL,
  ot varchar(2) DEFAULT NULL,
  username varchar(50) DEFAULT NULL,
  PRIMARY KEY (stockorder)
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

-- the pharmacy's lab groups (eGFR, Creatinine, INR ...; oi.lab, f_lab_pharms)
CREATE TABLE IF NOT EXISTS t_lab_group (
  lab_group varchar(50) NOT NULL,
  lab_group_short varchar(50) DEFAULT NULL,
  i_last_lab int DEFAULT 0,
  PRIMARY KEY (lab_group)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- HOSxP lab item codes of each lab group
CREATE TABLE IF NOT EXISTS t_lab_group_detail (
  id int NOT NULL AUTO_INCREMENT,
  lab_group varchar(50) DEFAULT NULL,
  lab_code varchar(10) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY lab_group (lab_group)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- dispensing counters (channel) of a service point, the queue line each serves and its first number (queue screens; f_rp_opd1 counts per channel)
CREATE TABLE IF NOT EXISTS t_q_start (
  id int NOT NULL AUTO_INCREMENT,
  dep_code varchar(10) DEFAULT NULL,
  line int DEFAULT NULL,
  number int DEFAULT NULL,
  channel varchar(10) DEFAULT NULL,
  PRIMARY KEY (id)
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

-- Thai Medicines Terminology products by TPU code (oi.drugallergy, oi.C_tmt)
CREATE TABLE IF NOT EXISTS tmt_drug (
  TPUCode varchar(20) NOT NULL,
  ActiveIngredient varchar(500) DEFAULT NULL,
  Strength varchar(255) DEFAULT NULL,
  dosageform varchar(100) DEFAULT NULL,
  contvalue varchar(50) DEFAULT NULL,
  contunit varchar(50) DEFAULT NULL,
  DispUnit varchar(50) DEFAULT NULL,
  PRIMARY KEY (TPUCode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- TMT TP code to TPU code (oi.drugallergy, oi.C_tmt)
CREATE TABLE IF NOT EXISTS tptotpu (
  tp varchar(20) NOT NULL,
  tpu varchar(20) DEFAULT NULL,
  PRIMARY KEY (tp)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
