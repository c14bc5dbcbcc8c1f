CREATE DATABASE IF NOT EXISTS db_phar CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE db_phar;
-- Schema of the pharmacy's own database db_phar (strcon_intra): the tables and columns the code reads and writes.
-- One CREATE TABLE per table, in alphabetical order; add new tables in their place.

-- admissions logged at the registration desk, newest first (f_bud_room reads id, hn, ptname, ward by position)
CREATE TABLE IF NOT EXISTS b_ward_admit (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  ptname varchar(200) DEFAULT NULL,
  ward varchar(10) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- the pharmacy's clinic notes of a patient (f_clinic_note; chkclinicnote of the OPD screen)
CREATE TABLE IF NOT EXISTS clinic_note (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  note text,
  note_user varchar(50) DEFAULT NULL,
  note_datetime datetime DEFAULT NULL,
  an varchar(9) DEFAULT NULL,
  clinic varchar(3) DEFAULT NULL,
  usernote varchar(50) DEFAULT NULL,
  date_time datetime DEFAULT NULL,
  PRIMARY KEY (id),
  KEY hn (hn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- causes of medication errors under each error type (f_mederror, f_search_me)
CREATE TABLE IF NOT EXISTS cuase_error (
  idcuase_error varchar(10) NOT NULL,
  cuase_error varchar(255) DEFAULT NULL,
  iderrortype varchar(10) DEFAULT NULL,
  PRIMARY KEY (idcuase_error)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT IGNORE INTO cuase_error (idcuase_error, cuase_error, iderrortype) VALUES
('1', 'สั่งใช้ยาผิด', '1'), ('2', 'คัดลอกคำสั่งใช้ยาผิด', '2'), ('3', 'จัดยาผิด', '3'),
('4', 'จ่ายยาผิด', '4'), ('5', 'ให้ยาผิด', '5'), ('6', 'ไม่ได้ติดตามผลการใช้ยา', '6');

-- hospital departments that report or cause medication errors; ward_id and cid (head of the
-- department) are the risk database's codes (f_mederror)
CREATE TABLE IF NOT EXISTS depart (
  depart varchar(10) NOT NULL,
  departname varchar(150) DEFAULT NULL,
  depart_group varchar(20) DEFAULT NULL,
  ward_id varchar(10) DEFAULT NULL,
  cid varchar(13) DEFAULT NULL,
  PRIMARY KEY (depart)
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

-- MAR administration times of a usage code, e.g. '06:00,14:00,22:00' (f_mar_usage; f_profile_print)
CREATE TABLE IF NOT EXISTS doctor_usage (
  drugusage varchar(7) NOT NULL,
  interval_time varchar(100) DEFAULT NULL,
  PRIMARY KEY (drugusage)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug-related problem topics found while reconciling on admission (mr_head.drp_amr; f_rp_ipd_new)
CREATE TABLE IF NOT EXISTS drp (
  drp_id int NOT NULL AUTO_INCREMENT,
  drp varchar(255) DEFAULT NULL,
  PRIMARY KEY (drp_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug codes and names (f_mederror button4 turns codes in mederror.drugcode_f into names)
CREATE TABLE IF NOT EXISTS drug (
  drugcode varchar(10) NOT NULL,
  drugname varchar(255) DEFAULT NULL,
  PRIMARY KEY (drugcode)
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

-- controlled drugs that need a drug use evaluation (f_main_ipd.chk_drug_due -> f_due)
CREATE TABLE IF NOT EXISTS drug_control (
  icode varchar(10) NOT NULL,
  type_drug varchar(50) DEFAULT NULL,
  PRIMARY KEY (icode)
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
  dep_code varchar(10) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug groups by name; the group 'warfarin' lists the warfarin drugs (f_main_opd.openwarfarinprofile)
CREATE TABLE IF NOT EXISTS drug_group (
  drug_group_id int NOT NULL AUTO_INCREMENT,
  drug_group varchar(100) DEFAULT NULL,
  PRIMARY KEY (drug_group_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug groups (drugitem_group) that make up a combination check list (f_druggroupcombine); day_check: days back to look
CREATE TABLE IF NOT EXISTS drug_group_combind (
  id int NOT NULL AUTO_INCREMENT,
  drug_group_id int DEFAULT NULL,
  drug_group_combine_id int DEFAULT NULL,
  day_check int DEFAULT NULL,
  PRIMARY KEY (id),
  KEY drug_group_combine_id (drug_group_combine_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- names of the drug-group combination check lists (f_druggroupnamecombine)
CREATE TABLE IF NOT EXISTS drug_group_combine_name (
  drug_group_combine_id int NOT NULL AUTO_INCREMENT,
  drug_group_combine_name varchar(255) DEFAULT NULL,
  PRIMARY KEY (drug_group_combine_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs of a drug_group
CREATE TABLE IF NOT EXISTS drug_group_detail (
  id int NOT NULL AUTO_INCREMENT,
  drug_group_id int DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY drug_group_id (drug_group_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- a drug with a disease of the patient (chk_drug_icd10): the group, its drugs and its ICD10 codes
CREATE TABLE IF NOT EXISTS drug_icd (
  drug_icd_id int NOT NULL AUTO_INCREMENT,
  drug_icd_name varchar(150) DEFAULT NULL,
  PRIMARY KEY (drug_icd_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- diagnoses of the drug-disease check
CREATE TABLE IF NOT EXISTS drug_icd_10 (
  id int NOT NULL AUTO_INCREMENT,
  drug_icd_id int DEFAULT NULL,
  icd10 varchar(10) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs of a drug_icd rule
CREATE TABLE IF NOT EXISTS drug_icd_icode (
  id int NOT NULL AUTO_INCREMENT,
  drug_icd_id int DEFAULT NULL,
  drug_icd_icode varchar(10) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY drug_icd_id (drug_icd_id)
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

-- liquid drugs and the volume of one bottle in ml (f_main_opd.alertdrugliquid, f_cal_dose)
CREATE TABLE IF NOT EXISTS drug_liquid (
  icode varchar(10) NOT NULL,
  volume decimal(8,2) DEFAULT NULL,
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

-- drug allergies recorded at other hospitals, by citizen id (f_allergy_other; f_main_opd.allergy_other_hos)
CREATE TABLE IF NOT EXISTS drugallergy_kls (
  hospcode varchar(5) DEFAULT NULL,
  cid varchar(13) DEFAULT NULL,
  daterecord date DEFAULT NULL,
  dname varchar(255) DEFAULT NULL,
  KEY cid (cid)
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

-- counselling results (drugcounselling.result1 to result3)
CREATE TABLE IF NOT EXISTS drugcounselling_result (
  idresult int NOT NULL AUTO_INCREMENT,
  result varchar(255) DEFAULT NULL,
  PRIMARY KEY (idresult)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug groups of the combination checks; std = 'N' for the groups f_druggroupcombine offers
CREATE TABLE IF NOT EXISTS drugitem_group (
  drug_group_id int NOT NULL AUTO_INCREMENT,
  drug_group varchar(255) DEFAULT NULL,
  std varchar(1) DEFAULT 'N',
  chek_duplicate varchar(1) DEFAULT NULL,
  opd varchar(1) DEFAULT NULL,
  day_opd int DEFAULT 0,
  ipd varchar(1) DEFAULT NULL,
  PRIMARY KEY (drug_group_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs of a drugitem_group
CREATE TABLE IF NOT EXISTS drugitem_group_detail (
  id int NOT NULL AUTO_INCREMENT,
  drug_group_id int DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY drug_group_id (drug_group_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- standard drug lists: 2 tablets not to crush, 3 tube-feed signs (f_main_ipd.check_feed)
CREATE TABLE IF NOT EXISTS drugitem_group_std (
  drug_group_std_id int NOT NULL,
  drug_group_std varchar(200) DEFAULT NULL,
  PRIMARY KEY (drug_group_std_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs of a drugitem_group_std list
CREATE TABLE IF NOT EXISTS drugitem_group_std_detail (
  id int NOT NULL AUTO_INCREMENT,
  drug_group_std_id int DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY drug_group_std_id (drug_group_std_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- per-drug settings; robot = '1' marks drugs the dispensing robot handles (opdipd.chk_robot);
-- chk_pregnancy = 'Y' drugs to avoid in pregnancy (f_main_opd.drugpreg); strength (check_amlo_simvas)
CREATE TABLE IF NOT EXISTS drugsetting (
  icode varchar(10) NOT NULL,
  activeingredient varchar(255) DEFAULT NULL,
  robot varchar(1) DEFAULT '0',
  had varchar(1) DEFAULT '0',
  chk_pregnancy varchar(1) DEFAULT NULL,
  strength varchar(100) DEFAULT NULL,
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

-- medication errors under each cause; incident_code is the risk database's code
CREATE TABLE IF NOT EXISTS error (
  iderror varchar(10) NOT NULL,
  error varchar(255) DEFAULT NULL,
  idcuase_error varchar(10) DEFAULT NULL,
  incident_code varchar(20) DEFAULT NULL,
  PRIMARY KEY (iderror)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT IGNORE INTO error (iderror, error, idcuase_error) VALUES
('1', 'ผิดขนาด', '1'), ('2', 'ผิดขนาด', '2'), ('3', 'ผิดชนิด', '3'),
('4', 'ผิดชนิด', '4'), ('5', 'ผิดขนาด', '5'), ('6', 'ไม่ได้ติดตามระดับยา', '6');

-- medication error types; 1 to 6 are medication errors (ME), others not (f_mederror.bt_save)
CREATE TABLE IF NOT EXISTS errortype (
  iderrortype varchar(10) NOT NULL,
  errortype varchar(100) DEFAULT NULL,
  thaierrortype varchar(255) DEFAULT NULL,
  PRIMARY KEY (iderrortype)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT IGNORE INTO errortype (iderrortype, errortype, thaierrortype) VALUES
('1', 'Prescribing error', 'ความคลาดเคลื่อนในการสั่งใช้ยา'),
('2', 'Transcribing error', 'ความคลาดเคลื่อนในการคัดลอกคำสั่งใช้ยา'),
('3', 'Pre-dispensing error', 'ความคลาดเคลื่อนก่อนการจ่ายยา'),
('4', 'Dispensing error', 'ความคลาดเคลื่อนในการจ่ายยา'),
('5', 'Administration error', 'ความคลาดเคลื่อนในการให้ยา'),
('6', 'Monitoring error', 'ความคลาดเคลื่อนในการติดตามการใช้ยา');

-- tube feeding of an admission (f_main_ipd bt_feed: Y on, N off)
CREATE TABLE IF NOT EXISTS feed (
  an varchar(15) NOT NULL,
  status_feed varchar(1) DEFAULT NULL,
  PRIMARY KEY (an)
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

-- ward groups for drug profiles: the member ward codes comma-joined (f_group_ward ticks and saves
-- them; f_profile_print puts them in an "in (...)" list for a group whose name holds ALL)
CREATE TABLE IF NOT EXISTS group_ward_profile (
  name_group_ward varchar(100) NOT NULL,
  ward text,
  PRIMARY KEY (name_group_ward)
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
-- the row that f_hos_config loads and updates
INSERT IGNORE INTO hos_config (id, version_hos) VALUES (1, '3');

-- other hospitals a favipiravir row may name (f_stock_drug; HOSPITALID is shown after the patient name)
CREATE TABLE IF NOT EXISTS hospital (
  hospcode varchar(5) NOT NULL,
  HOSPITALID varchar(150) DEFAULT NULL,
  PRIMARY KEY (hospcode)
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

-- drugs dispensed one patient at a time (f_individual_drug; f_main_opd.bt_save_disp_Click)
CREATE TABLE IF NOT EXISTS individual_drug (
  icode varchar(10) NOT NULL,
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- the text printed under the queue ticket of a service point (f_recive, f_recieve_cri); read by position: 2 = txt
CREATE TABLE IF NOT EXISTS information_butq (
  id int NOT NULL AUTO_INCREMENT,
  depcode varchar(10) DEFAULT NULL,
  txt text,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs the patient does not take at the prescription receipt, for one patient type or all ('') (f_recive.chk_drug_recieve)
CREATE TABLE IF NOT EXISTS item_chk_recieve (
  id int NOT NULL AUTO_INCREMENT,
  icode varchar(10) DEFAULT NULL,
  pttype varchar(2) DEFAULT '',
  reason varchar(255) DEFAULT NULL,
  PRIMARY KEY (id)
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

-- items of a requisition; read by position (2 icode, 4 qty_remain, 5 qty_max, 6 qty_disp asked, 7 note)
-- and qty_disp_true (given) by name. qty_remain is left empty for items the ward does not ask for.
CREATE TABLE IF NOT EXISTS iv_order_detail (
  id int NOT NULL AUTO_INCREMENT,
  iv_order_no varchar(20) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  qty_disp_true int DEFAULT NULL,
  qty_remain varchar(10) DEFAULT NULL,
  qty_max varchar(10) DEFAULT NULL,
  qty_disp varchar(10) DEFAULT NULL,
  note varchar(255) DEFAULT NULL,
  code_stock varchar(20) DEFAULT NULL,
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

-- drug-lab rules: a drug (generic_name) with a lab result between lab_min and lab_max makes an alert in
-- lab_drug_result (trigger_st = 'Y': Drug-Trigger); depart O / I / OI; txt_manage and img_pharms are the
-- dosing guide and chart shown in f_manage_lab_drug
CREATE TABLE IF NOT EXISTS lab_drug (
  id int NOT NULL AUTO_INCREMENT,
  lab varchar(50) DEFAULT NULL,
  generic_name varchar(200) DEFAULT NULL,
  lab_min varchar(20) DEFAULT NULL,
  lab_max varchar(20) DEFAULT NULL,
  st varchar(1) DEFAULT 'Y',
  trigger_st varchar(1) DEFAULT 'N',
  depart varchar(2) DEFAULT NULL,
  last_lab varchar(2) DEFAULT NULL,
  last_day varchar(5) DEFAULT NULL,
  txt_manage text,
  img_pharms longblob,
  appropriate varchar(1) DEFAULT NULL,
  an varchar(15) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- names of the ratings of an alert (f_manage_lab_drug.loadsend)
CREATE TABLE IF NOT EXISTS lab_drug_appropriate (
  appropriate varchar(2) NOT NULL,
  appropriate_name varchar(100) DEFAULT NULL,
  PRIMARY KEY (appropriate)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- the codes f_manage_lab_drug and trigger.f_manage write, named as the forms name them
INSERT IGNORE INTO lab_drug_appropriate VALUES ('1', 'เหมาะสม'), ('2', 'ไม่เหมาะสม'),
('3', 'มีการจัดการก่อนหน้าแล้ว'), ('4', 'ประเมินไม่ได้');

CREATE TABLE IF NOT EXISTS lab_drug_appropriate_y (
  appropriate varchar(2) NOT NULL,
  appropriate_name varchar(100) DEFAULT NULL,
  PRIMARY KEY (appropriate)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT IGNORE INTO lab_drug_appropriate_y VALUES ('1', 'ขนาด/interval เหมาะสม'), ('2', 'ใช้อื่นๆเหมาะสม'), ('3', 'อื่นๆ');

-- follow-up management of an alert (trigger.f_manage); id is the lab_drug_result id
CREATE TABLE IF NOT EXISTS lab_drug_manager (
  id_manage int NOT NULL AUTO_INCREMENT,
  id int DEFAULT NULL,
  hn varchar(15) DEFAULT NULL,
  an varchar(15) DEFAULT NULL,
  vn varchar(15) DEFAULT NULL,
  drug varchar(200) DEFAULT NULL,
  lab varchar(50) DEFAULT NULL,
  txt_manage text,
  drp varchar(2) DEFAULT NULL,
  adr varchar(2) DEFAULT NULL,
  me varchar(2) DEFAULT NULL,
  consult varchar(2) DEFAULT NULL,
  consult_result varchar(2) DEFAULT NULL,
  last_update datetime DEFAULT NULL,
  user_last_update varchar(50) DEFAULT NULL,
  PRIMARY KEY (id_manage),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ADE / Trigger / Drug-Lab alerts made by the OPD and IPD checks and managed in f_manage_lab_drug;
-- appropriate 1-4 with appropriate_y / appropriate_n and their notes, outcome codes 1-3
CREATE TABLE IF NOT EXISTS lab_drug_result (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  an varchar(15) DEFAULT NULL,
  vn varchar(15) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  orderno varchar(20) DEFAULT NULL,
  med_plan_number varchar(20) DEFAULT NULL,
  lab varchar(50) DEFAULT NULL,
  drug varchar(200) DEFAULT NULL,
  lab_min varchar(20) DEFAULT NULL,
  lab_max varchar(20) DEFAULT NULL,
  lab_now varchar(20) DEFAULT NULL,
  lab_crcl varchar(20) DEFAULT NULL,
  drugusage varchar(255) DEFAULT NULL,
  ward varchar(100) DEFAULT NULL,
  dep_code varchar(10) DEFAULT NULL,
  drug_event varchar(20) DEFAULT NULL,
  user_alert varchar(50) DEFAULT NULL,
  date_alert date DEFAULT NULL,
  date_time_alert datetime DEFAULT NULL,
  true_case varchar(1) DEFAULT 'Y',
  trigger_st varchar(1) DEFAULT NULL,
  status_follow varchar(1) DEFAULT NULL,
  manage text,
  manage_result text,
  manage_user varchar(50) DEFAULT NULL,
  manage_datetime datetime DEFAULT NULL,
  manage_result_user varchar(50) DEFAULT NULL,
  manage_result_datetime datetime DEFAULT NULL,
  appropriate varchar(2) DEFAULT NULL,
  appropriate_y varchar(2) DEFAULT NULL,
  appropriate_y_3 varchar(255) DEFAULT NULL,
  appropriate_n varchar(2) DEFAULT NULL,
  appropriate_n_2 varchar(255) DEFAULT NULL,
  appropriate_n_3 varchar(255) DEFAULT NULL,
  user_send varchar(50) DEFAULT NULL,
  date_time_send datetime DEFAULT NULL,
  user_follow varchar(50) DEFAULT NULL,
  date_time_follow datetime DEFAULT NULL,
  consult varchar(2) DEFAULT NULL,
  consult_result varchar(2) DEFAULT NULL,
  consult_st varchar(1) DEFAULT NULL,
  consult_id int DEFAULT NULL,
  adr varchar(2) DEFAULT NULL,
  drp varchar(2) DEFAULT NULL,
  me varchar(2) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY hn (hn),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- culture results already sent to the ward LINE that day (f_main_ipd.timer4_Tick)
CREATE TABLE IF NOT EXISTS line_mdr (
  id int NOT NULL AUTO_INCREMENT,
  lab_order_number varchar(20) DEFAULT NULL,
  date_line date DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- per-login admin rights (f_login_group; adminmederror = 'Y' in f_mederror)
CREATE TABLE IF NOT EXISTS login_group (
  loginname varchar(50) NOT NULL,
  adminopd varchar(1) DEFAULT NULL,
  adminipd varchar(1) DEFAULT NULL,
  adminmederror varchar(1) DEFAULT NULL,
  admintrigger varchar(1) DEFAULT NULL,
  PRIMARY KEY (loginname)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- TPU codes known to the Thai Medicines Terminology (f_drugstroe sends a drug's TPU code only when it is here)
CREATE TABLE IF NOT EXISTS mastertmt (
  TPUCode varchar(20) NOT NULL,
  PRIMARY KEY (TPUCode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- where in the work a medication error was found (f_mederror, f_search_me)
CREATE TABLE IF NOT EXISTS me_process (
  idprocess varchar(10) NOT NULL,
  process_name varchar(255) DEFAULT NULL,
  PRIMARY KEY (idprocess)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT IGNORE INTO me_process (idprocess, process_name) VALUES
('1', 'ตรวจสอบก่อนจ่ายยา'), ('2', 'ขณะจ่ายยา'), ('3', 'หลังจ่ายยา');

-- medication errors; id from opdipd.autoid, severity the idseverity, had and casetype1 '0'/'1',
-- userkey/userprepare/userdispens/doctor doctor codes, risk_id once sent to the risk database
CREATE TABLE IF NOT EXISTS mederror (
  id int NOT NULL,
  date_save date DEFAULT NULL,
  time_save time DEFAULT NULL,
  date_error date DEFAULT NULL,
  time_error time DEFAULT NULL,
  depart_save varchar(10) DEFAULT NULL,
  depart_error varchar(10) DEFAULT NULL,
  ot_save varchar(2) DEFAULT NULL,
  ot_error varchar(2) DEFAULT NULL,
  iderrortype varchar(10) DEFAULT NULL,
  idcuase_error varchar(10) DEFAULT NULL,
  iderror varchar(10) DEFAULT NULL,
  idsyncontra varchar(10) DEFAULT NULL,
  text_ab text,
  drugcode_f varchar(255) DEFAULT NULL,
  drugcode_t varchar(255) DEFAULT NULL,
  drugtype varchar(1) DEFAULT NULL,
  druguse_f varchar(255) DEFAULT NULL,
  druguse_t varchar(255) DEFAULT NULL,
  qty int DEFAULT NULL,
  hn_f varchar(15) DEFAULT NULL,
  hn_t varchar(15) DEFAULT NULL,
  event text,
  undo_event text,
  severity varchar(1) DEFAULT NULL,
  user varchar(50) DEFAULT NULL,
  lock_me varchar(1) DEFAULT '0',
  user_lock varchar(50) DEFAULT NULL,
  me int DEFAULT NULL,
  had varchar(1) DEFAULT NULL,
  casetype1 varchar(1) DEFAULT NULL,
  me_process varchar(10) DEFAULT NULL,
  incident_code varchar(20) DEFAULT NULL,
  vn_wrong_appointment varchar(15) DEFAULT NULL,
  userkey varchar(50) DEFAULT NULL,
  userprepare varchar(50) DEFAULT NULL,
  userdispens varchar(50) DEFAULT NULL,
  doctor varchar(50) DEFAULT NULL,
  edit varchar(1) DEFAULT NULL,
  useredit varchar(50) DEFAULT NULL,
  risk_id varchar(20) DEFAULT NULL,
  risk_confirm varchar(1) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY date_save (date_save)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- incident rows linked to a medication error (deleted with it, f_mederror button1)
CREATE TABLE IF NOT EXISTS mederror_incident_srp (
  id int NOT NULL AUTO_INCREMENT,
  idmederror int DEFAULT NULL,
  PRIMARY KEY (id),
  KEY idmederror (idmederror)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- whether the admission orders matched the reconciled drugs (mr_head.amr_appropriate), with the rows oi.C_update_data.create_group_mr makes
CREATE TABLE IF NOT EXISTS mr_appropiate (
  mr_appropiate varchar(11) NOT NULL,
  mr_appropiate_name varchar(255) DEFAULT NULL,
  PRIMARY KEY (mr_appropiate)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT IGNORE INTO mr_appropiate VALUES ('N', 'ไม่เหมาะสม'), ('Y', 'เหมาะสม');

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
  oapp_out_hos date DEFAULT NULL,
  PRIMARY KEY (id),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- where the patient's chronic drugs come from (mr_head.mr_drug_source), with the rows of create_group_mr
CREATE TABLE IF NOT EXISTS mr_drug_source (
  mr_drug_source int NOT NULL,
  mr_drug_source_name varchar(255) DEFAULT NULL,
  PRIMARY KEY (mr_drug_source)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT IGNORE INTO mr_drug_source VALUES (1, 'มียาโรคเรื้อรังในโรงพยาบาล'), (2, 'มียาโรคเรื่องรังจากสถานพยาบาลอื่น'), (3, 'มียาโรคเรื้อรังในโรงพยาบาลและสถานบริการอื่น');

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

-- who handles the patient's own drugs on the ward (mr_head.mr_manage), with the rows of create_group_mr
CREATE TABLE IF NOT EXISTS mr_manage (
  mr_manage int NOT NULL AUTO_INCREMENT,
  manage varchar(255) DEFAULT NULL,
  PRIMARY KEY (mr_manage)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT IGNORE INTO mr_manage VALUES (1, 'ผู้ป่วยจัดการเอง'), (2, 'เข้าระบบโรงพยาบาล'), (3, 'พยาบาลจัดการบน Ward');

-- notes on a reconciliation (f_bud_room prints mr_note; f_rp_ipd_new's "Note MR" lists five columns of each row)
CREATE TABLE IF NOT EXISTS mr_note (
  id int NOT NULL AUTO_INCREMENT,
  id_mr int DEFAULT NULL,
  mr_note text,
  note_user varchar(50) DEFAULT NULL,
  note_datetime datetime DEFAULT NULL,
  PRIMARY KEY (id),
  KEY id_mr (id_mr)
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

-- drugs totalled on the operating-room dispensing summary (keep 2: refrigerated; id starting with 2: IN)
CREATE TABLE IF NOT EXISTS my_tbl_drug_or (
  id varchar(10) NOT NULL,
  icode varchar(10) DEFAULT NULL,
  keep varchar(2) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- home-drug reconciliation of an admission (MR tab of f_main_ipd; f_mr_print)
CREATE TABLE IF NOT EXISTS my_tbl_mr_consult (
  id int NOT NULL AUTO_INCREMENT,
  an varchar(15) DEFAULT NULL,
  hn varchar(15) DEFAULT NULL,
  mr_date date DEFAULT NULL,
  mr_time time DEFAULT NULL,
  user varchar(50) DEFAULT NULL,
  depart varchar(10) DEFAULT NULL,
  ot varchar(5) DEFAULT NULL,
  status varchar(2) DEFAULT NULL,
  ward varchar(10) DEFAULT NULL,
  check_first varchar(2) DEFAULT NULL,
  user_check_first varchar(50) DEFAULT NULL,
  user_complet_ad varchar(50) DEFAULT NULL,
  user_check_ad varchar(50) DEFAULT NULL,
  user_dc varchar(50) DEFAULT NULL,
  note text,
  note_screen text,
  note_ipd text,
  note_plan text,
  note_dc text,
  bring varchar(1) DEFAULT NULL,
  userlast_save varchar(50) DEFAULT NULL,
  userlast_print varchar(50) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs of a my_tbl_mr_consult reconciliation (dgv_mr of f_main_ipd.load_mr)
CREATE TABLE IF NOT EXISTS my_tbl_mr_detail (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  an varchar(15) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  namedrug varchar(255) DEFAULT NULL,
  typemr_ad varchar(5) DEFAULT NULL,
  opd varchar(2) DEFAULT NULL,
  opd_use varchar(255) DEFAULT NULL,
  qty_opd varchar(20) DEFAULT NULL,
  type_local_drug varchar(2) DEFAULT NULL,
  last_use_amr varchar(100) DEFAULT NULL,
  cause_amr varchar(255) DEFAULT NULL,
  manage_amr varchar(100) DEFAULT NULL,
  localname varchar(200) DEFAULT NULL,
  remain varchar(50) DEFAULT NULL,
  date_recieve date DEFAULT NULL,
  PRIMARY KEY (id),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- IPD Rx notes (f_note_rx, f_add_note_rx): shown while status = 'Y' and note_end is not past; triggerid ties
-- a note to a trigger (oi.ipd.count_ipd_note_toopd)
CREATE TABLE IF NOT EXISTS my_tbl_note (
  idnote int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  vn varchar(15) DEFAULT NULL,
  note text,
  note_start date DEFAULT NULL,
  note_time time DEFAULT NULL,
  note_end date DEFAULT NULL,
  depart varchar(10) DEFAULT NULL,
  user_note varchar(50) DEFAULT NULL,
  manager_user varchar(50) DEFAULT NULL,
  triggerid varchar(20) DEFAULT NULL,
  dc_close varchar(1) DEFAULT NULL,
  status varchar(1) DEFAULT 'Y',
  ans_note text,
  user_ans_note varchar(50) DEFAULT NULL,
  note_ans_date datetime DEFAULT NULL,
  PRIMARY KEY (idnote),
  KEY hn (hn)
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

-- orders sent to the operating room, by floor (read by column position in f_main_ipd.chek_or_add)
CREATE TABLE IF NOT EXISTS my_tbl_sent_drug_or (
  order_no varchar(20) DEFAULT NULL,
  hn varchar(15) DEFAULT NULL,
  an varchar(15) DEFAULT NULL,
  user_sent varchar(50) DEFAULT NULL,
  date_sent date DEFAULT NULL,
  time_sent time DEFAULT NULL,
  or_floor varchar(2) DEFAULT NULL,
  KEY order_no (order_no),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- trigger cases logged by drug (f_main_ipd.checkvitk: vitamin K with a warfarin history)
CREATE TABLE IF NOT EXISTS my_tbl_triger_icode (
  id int NOT NULL AUTO_INCREMENT,
  an varchar(15) DEFAULT NULL,
  hn varchar(15) DEFAULT NULL,
  lab_number varchar(20) DEFAULT NULL,
  lab_item varchar(20) DEFAULT NULL,
  lab_group varchar(50) DEFAULT NULL,
  lab_result varchar(50) DEFAULT NULL,
  icode varchar(10) DEFAULT NULL,
  reportdate date DEFAULT NULL,
  reporttime time DEFAULT NULL,
  manage text,
  t_status varchar(1) DEFAULT NULL,
  user varchar(50) DEFAULT NULL,
  user_recieve varchar(50) DEFAULT NULL,
  truecase varchar(1) DEFAULT NULL,
  idnote int DEFAULT NULL,
  recieve_time datetime DEFAULT NULL,
  trigger_date date DEFAULT NULL,
  trigger_time datetime DEFAULT NULL,
  line_trigger varchar(1) DEFAULT NULL,
  trigger_time_r datetime DEFAULT NULL,
  line_ans_trigger varchar(1) DEFAULT NULL,
  user_ans_trigger varchar(50) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- warfarin clinic types
CREATE TABLE IF NOT EXISTS my_tbl_warfarin_type (
  idwarfarin int NOT NULL,
  name_warfarin varchar(100) DEFAULT NULL,
  PRIMARY KEY (idwarfarin)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- feature switches, st Y/N (f_function_set, which reads name then st by position; use_function)
CREATE TABLE IF NOT EXISTS name_function (
  name_function varchar(255) NOT NULL,
  st varchar(1) DEFAULT 'N',
  PRIMARY KEY (name_function)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- non-fatal drug interactions (f_main_opd.nonfatal_di lists columns 1 to 3 by position:
-- interaction, effect, advice)
CREATE TABLE IF NOT EXISTS nonfatal_di (
  id int NOT NULL AUTO_INCREMENT,
  interaction varchar(255) DEFAULT NULL,
  effect varchar(255) DEFAULT NULL,
  advice varchar(255) DEFAULT NULL,
  objectdrug varchar(250) DEFAULT NULL,
  precipitatedrug varchar(250) DEFAULT NULL,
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

-- allergy agent names mapped to a TMT TPU code (oi.drugallergy, f_agent_allergy)
CREATE TABLE IF NOT EXISTS pt_allergy (
  agent varchar(150) NOT NULL,
  tpu varchar(20) DEFAULT NULL,
  PRIMARY KEY (agent)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- clinics (main_dep) whose prescriptions get a ticket on a queue line (group_q) (f_recieve_auto_set; f_recive.autoq1)
CREATE TABLE IF NOT EXISTS queue_dep_code (
  group_q varchar(2) NOT NULL,
  dep_code varchar(10) NOT NULL,
  PRIMARY KEY (group_q, dep_code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- tickets called at a counter and waiting for the announcer (f_main_opd.q_call; QpharMS.f_q_control moves them to queue_q1)
CREATE TABLE IF NOT EXISTS queue_q (
  id int NOT NULL AUTO_INCREMENT,
  number int DEFAULT NULL,
  channel varchar(10) DEFAULT NULL,
  dep_code varchar(10) DEFAULT NULL,
  line int DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- tickets already announced (QpharMS.f_q_control, shown by QpharMS.f_show; f_main_opd.sendq)
CREATE TABLE IF NOT EXISTS queue_q1 (
  id int NOT NULL AUTO_INCREMENT,
  number int DEFAULT NULL,
  channel varchar(10) DEFAULT NULL,
  dep_code varchar(10) DEFAULT NULL,
  line int DEFAULT NULL,
  recall varchar(1) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- rules that give a received prescription its queue line (group_q) by itself: by clinic (queue_dep_code), by its
-- number of items (item_min..item_max), for money still to pay (check_pay) or as the last resort (check_last)
-- (f_recieve_auto_set; f_recive.autoq1)
CREATE TABLE IF NOT EXISTS queue_recieve_auto (
  group_q varchar(2) NOT NULL,
  check_depcode varchar(1) DEFAULT 'N',
  check_item varchar(1) DEFAULT 'N',
  item_min int DEFAULT 0,
  item_max int DEFAULT 0,
  check_pay varchar(1) DEFAULT 'N',
  check_last varchar(1) DEFAULT 'N',
  PRIMARY KEY (group_q)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- who was counselled (drugcounselling.type_person_counselling)
CREATE TABLE IF NOT EXISTS recipient (
  idrecipient int NOT NULL AUTO_INCREMENT,
  recipient varchar(255) DEFAULT NULL,
  PRIMARY KEY (idrecipient)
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

-- IPD dispensing by order (f_stock_drug.chkdisp reads who dispensed an order)
CREATE TABLE IF NOT EXISTS rx_dispens_ipd (
  order_no varchar(20) NOT NULL,
  rx_dispens varchar(50) DEFAULT NULL,
  hn varchar(15) DEFAULT NULL,
  an varchar(15) DEFAULT NULL,
  d_dispens date DEFAULT NULL,
  t_dispens time DEFAULT NULL,
  d_dispens_first date DEFAULT NULL,
  t_dispens_first time DEFAULT NULL,
  rx_dispens_first varchar(50) DEFAULT NULL,
  dep_code varchar(10) DEFAULT NULL,
  ot varchar(5) DEFAULT NULL,
  order_type varchar(10) DEFAULT NULL,
  dispens_replace varchar(1) DEFAULT NULL,
  position_disp int DEFAULT NULL,
  position_time varchar(30) DEFAULT NULL,
  itemcount int DEFAULT NULL,
  rx_date varchar(10) DEFAULT NULL,
  rx_time varchar(8) DEFAULT NULL,
  waittingtime varchar(30) DEFAULT NULL,
  check1 varchar(50) DEFAULT NULL,
  check2 varchar(50) DEFAULT NULL,
  checktime1 datetime DEFAULT NULL,
  checktime2 datetime DEFAULT NULL,
  typeorderipd varchar(2) DEFAULT NULL,
  check_waittime varchar(1) DEFAULT NULL,
  rx_dispens_1 varchar(50) DEFAULT NULL,
  dispens_1_datetime datetime DEFAULT NULL,
  rx_dispens_2 varchar(50) DEFAULT NULL,
  dispens_2_datetime datetime DEFAULT NULL,
  KEY order_no (order_no)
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
  pay varchar(1) DEFAULT 'N',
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
  KEY hn_date (hn, rx_date),
  KEY rx_date (rx_date)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- reasons a prescription is left waiting, not dispensed (f_reason; rx_dispensing_101.reason)
CREATE TABLE IF NOT EXISTS rx_reason_dispens_n (
  id int NOT NULL AUTO_INCREMENT,
  non_dispensing varchar(255) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- prescriptions sent by post (f_main_opd address menu)
CREATE TABLE IF NOT EXISTS rxsystem (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(15) DEFAULT NULL,
  rxdate datetime DEFAULT NULL,
  rxsystem varchar(20) DEFAULT NULL,
  PRIMARY KEY (id)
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

-- a scan batch of scan_detail pages
CREATE TABLE IF NOT EXISTS scan_head (
  id_scan_head int NOT NULL AUTO_INCREMENT,
  complete_scan varchar(1) DEFAULT NULL,
  PRIMARY KEY (id_scan_head)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- severity levels of medication errors, A to I (f_mederror, f_search_me)
CREATE TABLE IF NOT EXISTS severity (
  idseverity varchar(1) NOT NULL,
  severity varchar(255) DEFAULT NULL,
  PRIMARY KEY (idseverity)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT IGNORE INTO severity (idseverity, severity) VALUES
('A', 'มีเหตุการณ์ที่อาจทำให้เกิดความคลาดเคลื่อน'), ('B', 'เกิดความคลาดเคลื่อนแต่ไม่ถึงผู้ป่วย'),
('C', 'ถึงผู้ป่วยแต่ไม่เกิดอันตราย'), ('D', 'ถึงผู้ป่วย ต้องเฝ้าระวังว่าไม่เกิดอันตราย'),
('E', 'เกิดอันตรายชั่วคราว ต้องรักษา'), ('F', 'เกิดอันตรายชั่วคราว ต้องนอนโรงพยาบาลหรือนานขึ้น'),
('G', 'เกิดอันตรายถาวร'), ('H', 'ต้องช่วยชีวิต'), ('I', 'เสียชีวิต');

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

-- further descriptions of a medication error (f_mederror syncontra)
CREATE TABLE IF NOT EXISTS syncontra (
  idsyncontra varchar(10) NOT NULL,
  textcontra varchar(255) DEFAULT NULL,
  PRIMARY KEY (idsyncontra)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs of an alert item; f_allert_setting reads icode as column 1
CREATE TABLE IF NOT EXISTS t_allert_drug (
  id int NOT NULL AUTO_INCREMENT,
  icode varchar(10) DEFAULT NULL,
  id_allert_items int DEFAULT NULL,
  PRIMARY KEY (id),
  KEY id_allert_items (id_allert_items)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- alert rules (f_allert_setting): groups; the OPD screen reads the fixed groups 3 (duplicate drugs),
-- 5 (drug and disease, t_allert_items.icd10) and 7 (asthma drugs)
CREATE TABLE IF NOT EXISTS t_allert_group (
  id_allert int NOT NULL AUTO_INCREMENT,
  name_allert varchar(255) DEFAULT NULL,
  use_status varchar(1) DEFAULT NULL,
  PRIMARY KEY (id_allert)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- items of an alert group; f_allert_setting reads them by position (0 id, 1 group, 2 name, 3 comparison,
-- 4 value, 5 message, 6 status)
CREATE TABLE IF NOT EXISTS t_allert_items (
  id_items_allert int NOT NULL AUTO_INCREMENT,
  id_allert int DEFAULT NULL,
  items_allert varchar(255) DEFAULT NULL,
  lab_equation varchar(10) DEFAULT NULL,
  lab_value varchar(20) DEFAULT NULL,
  message_allert text,
  status_items varchar(1) DEFAULT NULL,
  icd10 varchar(255) DEFAULT NULL,
  PRIMARY KEY (id_items_allert),
  KEY id_allert (id_allert)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- lab items of an alert item; f_allert_setting reads them by position (1 lab code, 2 comparison, 3 value)
CREATE TABLE IF NOT EXISTS t_allert_lab (
  id int NOT NULL AUTO_INCREMENT,
  lab_items_code int DEFAULT NULL,
  lab_equation varchar(10) DEFAULT NULL,
  lab_value varchar(20) DEFAULT NULL,
  id_allert_items int DEFAULT NULL,
  PRIMARY KEY (id),
  KEY id_allert_items (id_allert_items)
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
  idhead varchar(2) DEFAULT '0',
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

-- the alert text of a drug and on which OPD page it shows (page_recieve = 'Y': f_recive.chk_drugalert through f_opd.dt_chk_drug_alert)
CREATE TABLE IF NOT EXISTS t_chk_drug_alert (
  icode varchar(10) NOT NULL,
  txt_alert text,
  page_recieve varchar(1) DEFAULT 'N',
  PRIMARY KEY (icode)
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

-- epoetin drugs (f_main_opd.check_epo)
CREATE TABLE IF NOT EXISTS t_drug_epoetin (
  icode varchar(10) NOT NULL,
  PRIMARY KEY (icode)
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

-- chronic drugs whose quantity is checked against the appointment (load_mr)
CREATE TABLE IF NOT EXISTS t_drugcode_continuous (
  drugcode varchar(10) NOT NULL,
  PRIMARY KEY (drugcode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- forms closed when the IPD screen loads a patient (ipd Y; f_main_ipd.closeformipd)
CREATE TABLE IF NOT EXISTS t_form_close (
  id int NOT NULL AUTO_INCREMENT,
  form_close varchar(100) DEFAULT NULL,
  ipd varchar(1) DEFAULT NULL,
  PRIMARY KEY (id)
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

-- address of the ward-order web page (KPHIS), saved from f_main_ipd's settings tab
CREATE TABLE IF NOT EXISTS t_kphis (
  url varchar(255) DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- the pharmacy's lab groups (eGFR, Creatinine, INR ...; oi.lab, f_lab_pharms)
CREATE TABLE IF NOT EXISTS t_lab_group (
  lab_group varchar(50) NOT NULL,
  lab_group_short varchar(50) DEFAULT NULL,
  i_last_lab int DEFAULT 0,
  mr_no int DEFAULT 0,
  smartno int DEFAULT 0,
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

-- daily LINE alerts already sent (name_alert wait_time; f_main_ipd.timer4_Tick)
CREATE TABLE IF NOT EXISTS t_line_alert_day (
  name_alert varchar(50) NOT NULL,
  status_alert varchar(1) DEFAULT NULL,
  datealert date DEFAULT NULL,
  PRIMARY KEY (name_alert)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- the first queue number of each line (1-6) of a service point; read by position: 1 = number (f_recive, oi.c_q)
CREATE TABLE IF NOT EXISTS t_q_start (
  id int NOT NULL AUTO_INCREMENT,
  number int DEFAULT NULL,
  line int DEFAULT NULL,
  dep_code varchar(10) DEFAULT NULL,
  channel varchar(10) DEFAULT NULL,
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

-- TB drugs (f_main_ipd.Getdrugtb, oi.tb.icodetb)
CREATE TABLE IF NOT EXISTS tbl_consult_tb (
  id int NOT NULL AUTO_INCREMENT,
  icode varchar(10) DEFAULT NULL,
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

-- admissions whose home-medication labels are to print (print_hme N) or printed (Y); f_main_ipd.timer1_Tick reads column 1 by position
CREATE TABLE IF NOT EXISTS temp_p_hme (
  an varchar(15) NOT NULL,
  print_hme varchar(1) DEFAULT NULL,
  PRIMARY KEY (an)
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

-- wards served by a pharmacy service point (f_main_ipd home-medication printing)
CREATE TABLE IF NOT EXISTS trigger_depcode (
  depcode varchar(10) NOT NULL,
  ward varchar(255) DEFAULT NULL,
  PRIMARY KEY (depcode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- suggested schedules for a total weekly warfarin dose (f_cal_warfarin)
CREATE TABLE IF NOT EXISTS twd_warfarin (
  twd varchar(10) NOT NULL,
  twdusage varchar(255) DEFAULT NULL,
  KEY twd (twd)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- hospital login linked to the personnel database's user name and cid (f_mederror, risk sending)
CREATE TABLE IF NOT EXISTS user_match (
  user_hos varchar(50) NOT NULL,
  user_person varchar(50) DEFAULT NULL,
  cid varchar(13) DEFAULT NULL,
  PRIMARY KEY (user_hos)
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
