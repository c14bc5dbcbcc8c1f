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

-- doctors' positions for the prescription header (f_main_opd.doctorposition)
CREATE TABLE IF NOT EXISTS doctor_list (
  doctorcode varchar(10) NOT NULL,
  doctor_position varchar(10) DEFAULT NULL,
  PRIMARY KEY (doctorcode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS doctor_position (
  doctor_position varchar(10) NOT NULL,
  positionname varchar(150) DEFAULT NULL,
  doctor_position_sub varchar(150) DEFAULT NULL,
  PRIMARY KEY (doctor_position)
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

-- drugs ordered together that raise a message (f_main_opd.check_drugcombine)
CREATE TABLE IF NOT EXISTS drug_combine_head (
  drug_combine_head_id int NOT NULL AUTO_INCREMENT,
  drug_combine_head_name varchar(150) DEFAULT NULL,
  txt_alert text,
  datecheck int DEFAULT NULL,
  drug_combine_group_id varchar(10) DEFAULT NULL,
  PRIMARY KEY (drug_combine_head_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS drug_combine_item (
  id int NOT NULL AUTO_INCREMENT,
  drug_combine_head_id int DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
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

-- lots near expiry, shown on the alert day and on the expiry day (f_main_opd.check_drugexpire)
CREATE TABLE IF NOT EXISTS drug_exp (
  id int NOT NULL AUTO_INCREMENT,
  icode varchar(10) DEFAULT NULL,
  lot varchar(50) DEFAULT NULL,
  qty int DEFAULT NULL,
  exp date DEFAULT NULL,
  date_alert date DEFAULT NULL,
  exp_count varchar(10) DEFAULT NULL,
  save_user varchar(50) DEFAULT NULL,
  depcode varchar(10) DEFAULT NULL,
  dep_code varchar(10) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug groups (the warfarin group of f_main_opd.check_amlo_simvas, groups of drug_group_combind)
CREATE TABLE IF NOT EXISTS drug_group (
  drug_group_id int NOT NULL AUTO_INCREMENT,
  drug_group varchar(150) DEFAULT NULL,
  PRIMARY KEY (drug_group_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- groups of drug groups checked together (f_main_opd and f_main_ipd check_druggroup_combine)
CREATE TABLE IF NOT EXISTS drug_group_combind (
  id int NOT NULL AUTO_INCREMENT,
  drug_group_combine_id int DEFAULT NULL,
  drug_group_id int DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS drug_group_combine_name (
  drug_group_combine_id int NOT NULL AUTO_INCREMENT,
  drug_group_combine_name varchar(150) DEFAULT NULL,
  PRIMARY KEY (drug_group_combine_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS drug_group_detail (
  id int NOT NULL AUTO_INCREMENT,
  drug_group_id int DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- a drug with a disease of the patient (chk_drug_icd10): the group, its drugs and its ICD10 codes
CREATE TABLE IF NOT EXISTS drug_icd (
  drug_icd_id int NOT NULL AUTO_INCREMENT,
  drug_icd_name varchar(150) DEFAULT NULL,
  PRIMARY KEY (drug_icd_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS drug_icd_10 (
  id int NOT NULL AUTO_INCREMENT,
  drug_icd_id int DEFAULT NULL,
  icd10 varchar(10) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS drug_icd_icode (
  id int NOT NULL AUTO_INCREMENT,
  drug_icd_id int DEFAULT NULL,
  drug_icd_icode varchar(10) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs ordered with a disease of the patient; confirm = 'Y' once acknowledged in f_drug_combine_alert (typepop "3")
CREATE TABLE IF NOT EXISTS drug_icd_log (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  vn varchar(15) DEFAULT NULL,
  an varchar(15) DEFAULT NULL,
  icd10 varchar(255) DEFAULT NULL,
  icode varchar(255) DEFAULT NULL,
  drug_icd_id varchar(10) DEFAULT NULL,
  user_confirm varchar(50) DEFAULT NULL,
  date_alert varchar(30) DEFAULT NULL,
  confirm varchar(1) DEFAULT 'N',
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- liquid drugs: the dose-calculator button blinks for them (f_main_opd.alertdrugliquid)
CREATE TABLE IF NOT EXISTS drug_liquid (
  icode varchar(10) NOT NULL,
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs that raise a message on first use (f_main_opd.check_drug_use_first)
CREATE TABLE IF NOT EXISTS drug_use_first (
  icode varchar(10) NOT NULL,
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- warfarin drugs (f_main_opd.post_warfarin)
CREATE TABLE IF NOT EXISTS drug_warfarin (
  icode varchar(10) NOT NULL,
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- allergies recorded at other hospitals (f_main_opd.allergy_other_hos)
CREATE TABLE IF NOT EXISTS drugallergy_kls (
  id int NOT NULL AUTO_INCREMENT,
  hospcode varchar(5) DEFAULT NULL,
  cid varchar(13) DEFAULT NULL,
  daterecord date DEFAULT NULL,
  dname varchar(250) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY cid (cid)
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

-- counselling orders still to follow (f_main_opd.load_drugconseling)
CREATE TABLE IF NOT EXISTS drugcounselling_new (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  follow varchar(1) DEFAULT NULL,
  date_order date DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- counselling results (drugcounselling.result1 to result3)
CREATE TABLE IF NOT EXISTS drugcounselling_result (
  idresult int NOT NULL AUTO_INCREMENT,
  result varchar(255) DEFAULT NULL,
  PRIMARY KEY (idresult)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug groups checked for use together within day_opd days (f_main_opd.drug_combine_new)
CREATE TABLE IF NOT EXISTS drugitem_group (
  drug_group_id int NOT NULL AUTO_INCREMENT,
  drug_group varchar(150) DEFAULT NULL,
  std varchar(1) DEFAULT NULL,
  chek_duplicate varchar(1) DEFAULT NULL,
  opd varchar(1) DEFAULT NULL,
  day_opd int DEFAULT 0,
  PRIMARY KEY (drug_group_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS drugitem_group_detail (
  id int NOT NULL AUTO_INCREMENT,
  drug_group_id int DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- per-drug settings; robot = '1' marks drugs the dispensing robot handles (opdipd.chk_robot)
CREATE TABLE IF NOT EXISTS drugsetting (
  icode varchar(10) NOT NULL,
  activeingredient varchar(255) DEFAULT NULL,
  robot varchar(1) DEFAULT '0',
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- groups of drugs for an allergy to one of them (f_main_opd.allergy_duplicate)
CREATE TABLE IF NOT EXISTS group_drug (
  groupdrugid int NOT NULL AUTO_INCREMENT,
  groupdrugname varchar(150) DEFAULT NULL,
  PRIMARY KEY (groupdrugid)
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

CREATE TABLE IF NOT EXISTS group_drug_icode (
  id int NOT NULL AUTO_INCREMENT,
  group_drug_id int DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  PRIMARY KEY (id)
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

-- drugs dispensed one patient at a time (f_individual_disp at the save, hospital 10709)
CREATE TABLE IF NOT EXISTS individual_drug (
  icode varchar(10) NOT NULL,
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- pairs of drugs not to give within 30 days (f_main_opd.item_union): status 1 today's, 2 the earlier
CREATE TABLE IF NOT EXISTS item_union (
  id int NOT NULL AUTO_INCREMENT,
  group_rp varchar(150) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS item_union_icode (
  item_union_icode_id int NOT NULL AUTO_INCREMENT,
  item_union int DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  status varchar(1) DEFAULT NULL,
  PRIMARY KEY (item_union_icode_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug-lab rules (generic name, lab group and the range that raises a drug event; depart O/I/OI)
CREATE TABLE IF NOT EXISTS lab_drug (
  id int NOT NULL AUTO_INCREMENT,
  generic_name varchar(150) DEFAULT NULL,
  lab varchar(50) DEFAULT NULL,
  lab_min double DEFAULT NULL,
  lab_max double DEFAULT NULL,
  last_lab varchar(1) DEFAULT NULL,
  last_day int DEFAULT NULL,
  st varchar(1) DEFAULT NULL,
  trigger_st varchar(1) DEFAULT NULL,
  depart varchar(2) DEFAULT NULL,
  appropriate varchar(1) DEFAULT NULL,
  an varchar(15) DEFAULT NULL,
  img_pharms longblob,
  txt_manage text,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug events found by the lab-drug rules (f_main_opd.loaddrugevent; followed up in f_manage_lab_drug)
CREATE TABLE IF NOT EXISTS lab_drug_result (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  an varchar(15) DEFAULT NULL,
  vn varchar(15) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  lab varchar(50) DEFAULT NULL,
  drug varchar(150) DEFAULT NULL,
  lab_min double DEFAULT NULL,
  lab_max double DEFAULT NULL,
  lab_now varchar(50) DEFAULT NULL,
  lab_crcl varchar(50) DEFAULT NULL,
  manage text,
  manage_result text,
  manage_user varchar(50) DEFAULT NULL,
  manage_result_user varchar(50) DEFAULT NULL,
  manage_datetime datetime DEFAULT NULL,
  manage_result_datetime datetime DEFAULT NULL,
  consult varchar(1) DEFAULT NULL,
  consult_result text,
  consult_st varchar(1) DEFAULT NULL,
  adr varchar(1) DEFAULT NULL,
  drp varchar(1) DEFAULT NULL,
  me varchar(1) DEFAULT NULL,
  status_follow varchar(1) DEFAULT NULL,
  user_follow varchar(50) DEFAULT NULL,
  true_case varchar(1) DEFAULT NULL,
  trigger_st varchar(1) DEFAULT NULL,
  drugusage varchar(250) DEFAULT NULL,
  med_plan_number varchar(20) DEFAULT NULL,
  ward varchar(10) DEFAULT NULL,
  orderno varchar(20) DEFAULT NULL,
  user_alert varchar(50) DEFAULT NULL,
  date_alert date DEFAULT NULL,
  date_time_alert datetime DEFAULT NULL,
  drug_event varchar(50) DEFAULT NULL,
  dep_code varchar(10) DEFAULT NULL,
  appropriate varchar(1) DEFAULT NULL,
  appropriate_y varchar(150) DEFAULT NULL,
  appropriate_y_3 varchar(150) DEFAULT NULL,
  appropriate_n varchar(150) DEFAULT NULL,
  appropriate_n_2 varchar(150) DEFAULT NULL,
  appropriate_n_3 varchar(150) DEFAULT NULL,
  user_send varchar(50) DEFAULT NULL,
  date_time_send datetime DEFAULT NULL,
  date_time_follow datetime DEFAULT NULL,
  PRIMARY KEY (id),
  KEY hn (hn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- asthma assessments (f_main_opd tab Asthma)
CREATE TABLE IF NOT EXISTS my_tbl_as_asthma (
  id int NOT NULL AUTO_INCREMENT,
  date_as date DEFAULT NULL,
  time_as time DEFAULT NULL,
  vn varchar(15) DEFAULT NULL,
  hn varchar(15) DEFAULT NULL,
  user_as varchar(50) DEFAULT NULL,
  dep_code varchar(10) DEFAULT NULL,
  ot varchar(10) DEFAULT NULL,
  f1 varchar(5) DEFAULT NULL,
  f2 varchar(5) DEFAULT NULL,
  f3 varchar(5) DEFAULT NULL,
  f4 varchar(5) DEFAULT NULL,
  f5 varchar(5) DEFAULT NULL,
  f1t varchar(250) DEFAULT NULL,
  f2t varchar(250) DEFAULT NULL,
  f3t varchar(250) DEFAULT NULL,
  f4t varchar(250) DEFAULT NULL,
  f5t varchar(250) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- warfarin assessments (f_main_opd tab ประเมิน warfarin, button11)
CREATE TABLE IF NOT EXISTS my_tbl_as_warfarin (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  vn varchar(15) DEFAULT NULL,
  savedate date DEFAULT NULL,
  user varchar(50) DEFAULT NULL,
  inr varchar(20) DEFAULT NULL,
  targetinr varchar(20) DEFAULT NULL,
  q1a1 varchar(5) DEFAULT NULL,
  q1a2 varchar(250) DEFAULT NULL,
  q1a3 varchar(250) DEFAULT NULL,
  q2a1 varchar(5) DEFAULT NULL,
  q2a2 varchar(250) DEFAULT NULL,
  q2a3 varchar(250) DEFAULT NULL,
  q3a1 varchar(5) DEFAULT NULL,
  q3a2 varchar(250) DEFAULT NULL,
  q4a1 varchar(5) DEFAULT NULL,
  q4a2 varchar(250) DEFAULT NULL,
  q5a1 varchar(5) DEFAULT NULL,
  q5a2 varchar(250) DEFAULT NULL,
  q5a3 varchar(250) DEFAULT NULL,
  q6a1 varchar(5) DEFAULT NULL,
  q6a2 varchar(250) DEFAULT NULL,
  twd_old varchar(20) DEFAULT NULL,
  twd_new varchar(20) DEFAULT NULL,
  chang varchar(5) DEFAULT NULL,
  orther_clinic varchar(1) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- patients in a warfarin clinic (column order: the screen reads idwarfarin and diag as columns 2 and 3)
CREATE TABLE IF NOT EXISTS my_tbl_on_warfarin (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  idwarfarin int DEFAULT NULL,
  diag varchar(250) DEFAULT NULL,
  date_on date DEFAULT NULL,
  PRIMARY KEY (id),
  KEY hn (hn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS my_tbl_warfarin_type (
  idwarfarin int NOT NULL AUTO_INCREMENT,
  name_warfarin varchar(150) DEFAULT NULL,
  PRIMARY KEY (idwarfarin)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- feature switches, st Y/N (f_function_set, which reads name then st by position; use_function)
CREATE TABLE IF NOT EXISTS name_function (
  name_function varchar(255) NOT NULL,
  st varchar(1) DEFAULT 'N',
  PRIMARY KEY (name_function)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- non-fatal drug interactions (f_main_opd.nonfatal_di lists columns 1 to 3 by position)
CREATE TABLE IF NOT EXISTS nonfatal_di (
  id int NOT NULL AUTO_INCREMENT,
  objectdrug varchar(250) DEFAULT NULL,
  precipitatedrug varchar(250) DEFAULT NULL,
  note text,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- items whose RDU summary sticker was printed (f_main_opd.insert_pirint)
CREATE TABLE IF NOT EXISTS opd_print (
  id int NOT NULL AUTO_INCREMENT,
  hos_guid varchar(38) DEFAULT NULL,
  print_status varchar(1) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- shifts (login combo; opdipd.dtconsult)
CREATE TABLE IF NOT EXISTS ot (
  ot varchar(2) NOT NULL,
  name_ot varchar(100) DEFAULT NULL,
  PRIMARY KEY (ot)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- palliative-care patients (st_dead 'Y' in care)
CREATE TABLE IF NOT EXISTS patient_palative (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  st_dead varchar(1) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- LINE group tokens by ward or purpose ('wait_time' f_main.linewt, 'me' opdipd.line_me)
CREATE TABLE IF NOT EXISTS pct (
  id int NOT NULL AUTO_INCREMENT,
  ward varchar(50) DEFAULT NULL,
  linetxt varchar(255) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- queue numbers waiting to be announced (called at a channel), and those announced
CREATE TABLE IF NOT EXISTS queue_q (
  id int NOT NULL AUTO_INCREMENT,
  number int DEFAULT NULL,
  channel int DEFAULT NULL,
  dep_code varchar(10) DEFAULT NULL,
  line int DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS queue_q1 (
  id int NOT NULL AUTO_INCREMENT,
  number int DEFAULT NULL,
  channel int DEFAULT NULL,
  dep_code varchar(10) DEFAULT NULL,
  line int DEFAULT NULL,
  recall varchar(1) DEFAULT NULL,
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

-- prescriptions sent by post (f_main_opd address menu)
CREATE TABLE IF NOT EXISTS rxsystem (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  rxdate datetime DEFAULT NULL,
  rxsystem varchar(20) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- clinics for which a check is on (namecheck 'lostoapp': missed or early appointments)
CREATE TABLE IF NOT EXISTS spcltycheck (
  id int NOT NULL AUTO_INCREMENT,
  namecheck varchar(50) DEFAULT NULL,
  spcltyname varchar(150) DEFAULT NULL,
  PRIMARY KEY (id)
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

-- alert rules (f_allert_setting): drugs of an item (column 1 is icode)
CREATE TABLE IF NOT EXISTS t_allert_drug (
  id int NOT NULL AUTO_INCREMENT,
  icode varchar(10) DEFAULT NULL,
  id_allert_items int DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- alert rule groups (3 duplicate drugs, 5 drug with ICD10, 7 asthma RDU ...), use_status Y/N
CREATE TABLE IF NOT EXISTS t_allert_group (
  id_allert int NOT NULL AUTO_INCREMENT,
  name_allert varchar(150) DEFAULT NULL,
  use_status varchar(1) DEFAULT NULL,
  PRIMARY KEY (id_allert)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- alert rule items in the column order f_allert_setting reads them; lab_equation < <= > >= = lab_value
CREATE TABLE IF NOT EXISTS t_allert_items (
  id_items_allert int NOT NULL AUTO_INCREMENT,
  id_allert int DEFAULT NULL,
  items_allert varchar(150) DEFAULT NULL,
  lab_equation varchar(5) DEFAULT NULL,
  lab_value varchar(20) DEFAULT NULL,
  message_allert text,
  status_items varchar(1) DEFAULT NULL,
  icd10 varchar(250) DEFAULT NULL,
  PRIMARY KEY (id_items_allert)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- labs of an alert rule item (column 1 is the lab code)
CREATE TABLE IF NOT EXISTS t_allert_lab (
  id int NOT NULL AUTO_INCREMENT,
  lab_items_code int DEFAULT NULL,
  id_allert_items int DEFAULT NULL,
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

-- dispensing channels of a service point
CREATE TABLE IF NOT EXISTS t_ch (
  id int NOT NULL AUTO_INCREMENT,
  ch varchar(5) DEFAULT NULL,
  dep_code varchar(10) DEFAULT NULL,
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

-- drug with a lab result in a range, or containing a text (f_main_opd.druglab_opd)
CREATE TABLE IF NOT EXISTS t_chk_drug_lab (
  id int NOT NULL AUTO_INCREMENT,
  lab_group varchar(50) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  labmin double DEFAULT NULL,
  labmax double DEFAULT NULL,
  lab_txt varchar(50) DEFAULT NULL,
  msg text,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug with a vital sign in a range (vts: bps, bpd, pulse, temperature; f_main_opd.drugvts_opd)
CREATE TABLE IF NOT EXISTS t_chk_drug_vts (
  id int NOT NULL AUTO_INCREMENT,
  vts varchar(20) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  min_value double DEFAULT NULL,
  max_value double DEFAULT NULL,
  msg text,
  PRIMARY KEY (id)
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

-- epoetin drugs (f_main_opd.check_epo)
CREATE TABLE IF NOT EXISTS t_drug_epoetin (
  icode varchar(10) NOT NULL,
  PRIMARY KEY (icode)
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

-- chronic drugs whose quantity is checked against the appointment (load_mr)
CREATE TABLE IF NOT EXISTS t_drugcode_continuous (
  drugcode varchar(10) NOT NULL,
  PRIMARY KEY (drugcode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- income groups shown on the dispensing screen (load_mr; none set stops it with a message)
CREATE TABLE IF NOT EXISTS t_income (
  income varchar(3) NOT NULL,
  PRIMARY KEY (income)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- the pharmacy's lab groups (eGFR, Creatinine, INR ...; oi.lab, f_lab_pharms)
CREATE TABLE IF NOT EXISTS t_lab_group (
  lab_group varchar(50) NOT NULL,
  lab_group_short varchar(50) DEFAULT NULL,
  i_last_lab int DEFAULT 0,
  mr_no int DEFAULT NULL,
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

-- first queue number of each line of a service point (oi.c_q.q_start_mainopd)
CREATE TABLE IF NOT EXISTS t_q_start (
  id int NOT NULL AUTO_INCREMENT,
  dep_code varchar(10) DEFAULT NULL,
  line int DEFAULT NULL,
  number int DEFAULT NULL,
  channel int DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- dispensing notes written to the hospital's rx_operator (mndelnote deletes both)
CREATE TABLE IF NOT EXISTS t_rx_operator (
  id int NOT NULL AUTO_INCREMENT,
  rx_operator_id int DEFAULT NULL,
  vn varchar(15) DEFAULT NULL,
  loginname varchar(50) DEFAULT NULL,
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

-- a patient's sticky note on the OPD screen
CREATE TABLE IF NOT EXISTS t_stickynote_opd (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  an varchar(15) DEFAULT NULL,
  vn varchar(15) DEFAULT NULL,
  stickynote text,
  date_time datetime DEFAULT NULL,
  usernote varchar(50) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY hn (hn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- tablets a day of a usage code (load_mr reads column 1)
CREATE TABLE IF NOT EXISTS t_usage_cal (
  usage_code varchar(10) NOT NULL,
  tab_per_day double DEFAULT NULL,
  PRIMARY KEY (usage_code)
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

-- warfarin assessments by visit (needed before saving for a clinic patient, hospital 10709)
CREATE TABLE IF NOT EXISTS warfarin_profile (
  id int NOT NULL AUTO_INCREMENT,
  vn varchar(15) DEFAULT NULL,
  hn varchar(15) DEFAULT NULL,
  date_chk date DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
