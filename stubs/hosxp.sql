-- Stand-in schema of the hospital information system's database (HOSxP-style, strcon): only the tables and columns the code uses.
-- One CREATE TABLE per table, in alphabetical order; add new tables in their place.
CREATE DATABASE IF NOT EXISTS hos CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE hos;

CREATE TABLE IF NOT EXISTS allergy_relation (
  allergy_relation_id int NOT NULL,
  relation_name varchar(100) DEFAULT NULL,
  PRIMARY KEY (allergy_relation_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- admissions summary with diagnoses (f_patient_dx)
CREATE TABLE IF NOT EXISTS an_stat (
  an varchar(9) NOT NULL,
  hn varchar(9) DEFAULT NULL,
  regdate date DEFAULT NULL,
  dchdate date DEFAULT NULL,
  pdx varchar(9) DEFAULT NULL,
  dx0 varchar(9) DEFAULT NULL,
  dx1 varchar(9) DEFAULT NULL,
  dx2 varchar(9) DEFAULT NULL,
  dx3 varchar(9) DEFAULT NULL,
  dx4 varchar(9) DEFAULT NULL,
  dx5 varchar(9) DEFAULT NULL,
  vn varchar(13) DEFAULT NULL,
  ward varchar(4) DEFAULT NULL,
  pttype varchar(2) DEFAULT NULL,
  age_y int DEFAULT NULL,
  age_m int DEFAULT NULL,
  age_d int DEFAULT NULL,
  sex varchar(1) DEFAULT NULL,
  income double DEFAULT NULL,
  lastvisit int DEFAULT NULL,
  admdate int DEFAULT NULL,
  dx_doctor varchar(7) DEFAULT NULL,
  pttypeno varchar(50) DEFAULT NULL,
  PRIMARY KEY (an),
  KEY hn (hn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- beds of the wards
CREATE TABLE IF NOT EXISTS bedno (
  bedno varchar(10) NOT NULL,
  PRIMARY KEY (bedno)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS clinic (
  clinic varchar(3) NOT NULL,
  name varchar(200) DEFAULT NULL,
  PRIMARY KEY (clinic)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- clinics (chronic diseases) a patient is registered in
CREATE TABLE IF NOT EXISTS clinicmember (
  clinicmember_id int NOT NULL AUTO_INCREMENT,
  hn varchar(9) DEFAULT NULL,
  clinic varchar(3) DEFAULT NULL,
  regdate date DEFAULT NULL,
  PRIMARY KEY (clinicmember_id),
  KEY hn (hn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS doctor (
  code varchar(7) NOT NULL,
  name varchar(200) DEFAULT NULL,
  licenseno varchar(20) DEFAULT NULL,
  position_id int DEFAULT NULL,
  active varchar(1) DEFAULT 'Y',
  PRIMARY KEY (code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS doctor_position (
  id int NOT NULL,
  name varchar(100) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug-related problems (PCNE): causes, their groups, the other lists, and the records (f_pcne)
CREATE TABLE IF NOT EXISTS drp_cause (
  drp_cause_id int NOT NULL,
  drp_cause_name varchar(250) DEFAULT NULL,
  drp_cause_group_code varchar(10) DEFAULT NULL,
  std_code varchar(10) DEFAULT NULL,
  PRIMARY KEY (drp_cause_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS drp_cause_group (
  drp_cause_group_code varchar(10) NOT NULL,
  drp_cause_group_name varchar(250) DEFAULT NULL,
  PRIMARY KEY (drp_cause_group_code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS drp_discover_type (
  drp_discover_type_id int NOT NULL,
  drp_discover_type_name varchar(250) DEFAULT NULL,
  PRIMARY KEY (drp_discover_type_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS drp_intervention_type (
  drp_intervention_type_id int NOT NULL,
  drp_intervention_type_name varchar(250) DEFAULT NULL,
  PRIMARY KEY (drp_intervention_type_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS drp_outcome_type (
  drp_outcome_type_id int NOT NULL,
  drp_outcome_type_name varchar(250) DEFAULT NULL,
  PRIMARY KEY (drp_outcome_type_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- the PCNE problem codes (P1.1 ...); std_code of drp_cause follows it in a join, as std_code1
CREATE TABLE IF NOT EXISTS drp_problem (
  drp_problem_id int NOT NULL,
  drp_problem_name varchar(250) DEFAULT NULL,
  std_code varchar(10) DEFAULT NULL,
  PRIMARY KEY (drp_problem_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS drp_problem_list (
  drp_problem_list_id int NOT NULL,
  drp_regist_id int DEFAULT NULL,
  drp_problem_id int DEFAULT NULL,
  drp_problem_note text,
  drp_problem_type_id int DEFAULT NULL,
  drp_discover_type_id int DEFAULT NULL,
  drp_cause_id int DEFAULT NULL,
  drp_intervention_type_id_1 int DEFAULT NULL,
  drp_intervention_type_id_2 int DEFAULT NULL,
  drp_intervention_type_id_3 int DEFAULT NULL,
  intervention_note text,
  drp_datetime datetime DEFAULT NULL,
  need_follow_up varchar(1) DEFAULT NULL,
  drp_outcome_type_id int DEFAULT NULL,
  staff varchar(50) DEFAULT NULL,
  icode varchar(7) DEFAULT NULL,
  drp_cause_group_code varchar(10) DEFAULT NULL,
  PRIMARY KEY (drp_problem_list_id),
  KEY drp_regist_id (drp_regist_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS drp_problem_type (
  drp_problem_type_id int NOT NULL,
  drp_problem_type_name varchar(250) DEFAULT NULL,
  PRIMARY KEY (drp_problem_type_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- one per visit (vn) or admission (an, kept in vn by f_pcne)
CREATE TABLE IF NOT EXISTS drp_regist (
  drp_regist_id int NOT NULL,
  hn varchar(9) DEFAULT NULL,
  vn varchar(13) DEFAULT NULL,
  an varchar(9) DEFAULT NULL,
  department varchar(3) DEFAULT NULL,
  officer_id int DEFAULT NULL,
  intervention_time_min int DEFAULT NULL,
  drp_outcome_type_id int DEFAULT NULL,
  medication_name varchar(250) DEFAULT NULL,
  medication_active_substance varchar(250) DEFAULT NULL,
  drp_problem_type_id int DEFAULT NULL,
  drp_discover_type_id int DEFAULT NULL,
  drp_regist_date date DEFAULT NULL,
  drp_description_text text,
  PRIMARY KEY (drp_regist_id),
  KEY hn (hn),
  KEY vn (vn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug-drug interactions by generic name (check_old_prescription 'Y': against the last months' drugs)
CREATE TABLE IF NOT EXISTS drug_interaction (
  drug_interaction_id int NOT NULL AUTO_INCREMENT,
  drugname1 varchar(150) DEFAULT NULL,
  drugname2 varchar(150) DEFAULT NULL,
  note text,
  severity varchar(50) DEFAULT NULL,
  check_old_prescription varchar(1) DEFAULT NULL,
  PRIMARY KEY (drug_interaction_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS drug_monograph (
  icode varchar(7) NOT NULL,
  classification varchar(150) DEFAULT NULL,
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- QR codes printed on drug stickers
CREATE TABLE IF NOT EXISTS drug_qr (
  code varchar(20) NOT NULL,
  url varchar(250) DEFAULT NULL,
  PRIMARY KEY (code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- essential drug list
CREATE TABLE IF NOT EXISTS drugessential (
  icode varchar(7) NOT NULL,
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- label hints of a drug (drugitems.hintcode)
CREATE TABLE IF NOT EXISTS drughint (
  hc varchar(2) NOT NULL,
  hinttext varchar(255) DEFAULT NULL,
  PRIMARY KEY (hc)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- a: the store's own code of the item (IVstockWard shows it as รหัสคลัง)
CREATE TABLE IF NOT EXISTS drugitems (
  icode varchar(7) NOT NULL,
  name varchar(200) DEFAULT NULL,
  strength varchar(100) DEFAULT NULL,
  units varchar(50) DEFAULT NULL,
  generic_name varchar(200) DEFAULT NULL,
  ename varchar(200) DEFAULT NULL,
  istatus varchar(1) DEFAULT 'Y',
  sticker_short_name varchar(100) DEFAULT NULL,
  gfmiscode varchar(30) DEFAULT NULL,
  pregnancy varchar(10) DEFAULT NULL,
  drugcategory varchar(100) DEFAULT NULL,
  therapeutic_eng varchar(200) DEFAULT NULL,
  tpu_code_list varchar(255) DEFAULT NULL,
  sks_drug_code varchar(30) DEFAULT NULL,
  sks_product_category_id int DEFAULT NULL,
  did varchar(30) DEFAULT NULL,
  print_sticker_pq varchar(1) DEFAULT NULL,
  a varchar(20) DEFAULT NULL,
  hintcode varchar(2) DEFAULT NULL,
  unitprice double DEFAULT NULL,
  drugaccount varchar(10) DEFAULT NULL,
  continuous varchar(1) DEFAULT NULL,
  therapeutic varchar(250) DEFAULT NULL,
  thai_name varchar(200) DEFAULT NULL,
  sks_dfs_text varchar(200) DEFAULT NULL,
  show_notify varchar(1) DEFAULT NULL,
  show_notify_text text,
  show_pregnancy_alert varchar(1) DEFAULT NULL,
  pregnancy_notify_text text,
  breast_feeding_alert_text text,
  oldcode varchar(20) DEFAULT NULL,
  dosageform varchar(100) DEFAULT NULL,
  stdtaken varchar(50) DEFAULT NULL,
  gpo_code varchar(30) DEFAULT NULL,
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug pictures (oi.hosxp.showdrugimage)
CREATE TABLE IF NOT EXISTS drugitems_picture (
  icode varchar(7) NOT NULL,
  image1 longblob,
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- registered drug products (f_agent_allergy.button1_Click: std_code = drugitems.did)
CREATE TABLE IF NOT EXISTS drugitems_register (
  std_code varchar(30) NOT NULL,
  KEY std_code (std_code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS drugusage (
  drugusage varchar(7) NOT NULL,
  shortlist varchar(200) DEFAULT NULL,
  name1 varchar(200) DEFAULT NULL,
  name2 varchar(200) DEFAULT NULL,
  name3 varchar(200) DEFAULT NULL,
  iperday double DEFAULT NULL,
  iperdose double DEFAULT NULL,
  common_name varchar(200) DEFAULT NULL,
  code varchar(10) DEFAULT NULL,
  interval1 varchar(1) DEFAULT NULL,
  interval2 varchar(1) DEFAULT NULL,
  interval3 varchar(1) DEFAULT NULL,
  interval4 varchar(1) DEFAULT NULL,
  interval5 varchar(1) DEFAULT NULL,
  PRIMARY KEY (drugusage)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- allergy screening results of opdscreen.found_allergy
CREATE TABLE IF NOT EXISTS found_allergy_type (
  found_allergy varchar(1) NOT NULL,
  found_allergy_type_name varchar(150) DEFAULT NULL,
  PRIMARY KEY (found_allergy)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- health facilities of the country
CREATE TABLE IF NOT EXISTS hospcode (
  hospcode varchar(5) NOT NULL,
  name varchar(200) DEFAULT NULL,
  chwpart varchar(2) DEFAULT NULL,
  amppart varchar(2) DEFAULT NULL,
  hospital_type_id int DEFAULT NULL,
  PRIMARY KEY (hospcode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ICD-10 codes and names
CREATE TABLE IF NOT EXISTS icd101 (
  code varchar(9) NOT NULL,
  name varchar(255) DEFAULT NULL,
  PRIMARY KEY (code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- charge groups (opitemrece.income; class_main.finance_disp)
CREATE TABLE IF NOT EXISTS income (
  income varchar(2) NOT NULL,
  name varchar(200) DEFAULT NULL,
  PRIMARY KEY (income)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- admissions
CREATE TABLE IF NOT EXISTS ipt (
  an varchar(9) NOT NULL,
  hn varchar(9) DEFAULT NULL,
  vn varchar(13) DEFAULT NULL,
  regdate date DEFAULT NULL,
  regtime time DEFAULT NULL,
  dchdate date DEFAULT NULL,
  ward varchar(4) DEFAULT NULL,
  dchtime time DEFAULT NULL,
  pttype varchar(2) DEFAULT NULL,
  prediag varchar(255) DEFAULT NULL,
  bw int DEFAULT NULL,
  adjrw double DEFAULT NULL,
  PRIMARY KEY (an),
  KEY hn (hn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- scanned doctor orders of an admission
CREATE TABLE IF NOT EXISTS ipt_doctor_scan (
  ipt_doctor_scan_id int NOT NULL AUTO_INCREMENT,
  an varchar(9) DEFAULT NULL,
  rxdate date DEFAULT NULL,
  rxtime time DEFAULT NULL,
  page_count int DEFAULT NULL,
  confirm_prescription varchar(1) DEFAULT NULL,
  confirm_datetime datetime DEFAULT NULL,
  PRIMARY KEY (ipt_doctor_scan_id),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- pages of an ipt_doctor_scan
CREATE TABLE IF NOT EXISTS ipt_doctor_scan_image (
  ipt_doctor_scan_image_id int NOT NULL AUTO_INCREMENT,
  ipt_doctor_scan_id int DEFAULT NULL,
  page_scan_datetime datetime DEFAULT NULL,
  page_image longblob,
  PRIMARY KEY (ipt_doctor_scan_image_id),
  KEY ipt_doctor_scan_id (ipt_doctor_scan_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- IPD orders
CREATE TABLE IF NOT EXISTS ipt_order_no (
  order_no varchar(20) NOT NULL,
  an varchar(9) DEFAULT NULL,
  ward varchar(4) DEFAULT NULL,
  rxdate date DEFAULT NULL,
  rxtime time DEFAULT NULL,
  order_type varchar(10) DEFAULT NULL,
  entry_staff varchar(50) DEFAULT NULL,
  item_count int DEFAULT NULL,
  order_locked varchar(1) DEFAULT NULL,
  confirm_prepare varchar(1) DEFAULT NULL,
  confirm_staff varchar(50) DEFAULT NULL,
  confirm_datetime datetime DEFAULT NULL,
  PRIMARY KEY (order_no),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- bed of an admission
CREATE TABLE IF NOT EXISTS iptadm (
  an varchar(9) NOT NULL,
  bedno varchar(10) DEFAULT NULL,
  bedtype varchar(10) DEFAULT NULL,
  roomno varchar(10) DEFAULT NULL,
  PRIMARY KEY (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- IPD diagnoses
CREATE TABLE IF NOT EXISTS iptdiag (
  ipt_diag_id int NOT NULL AUTO_INCREMENT,
  an varchar(9) DEFAULT NULL,
  hn varchar(9) DEFAULT NULL,
  icd10 varchar(9) DEFAULT NULL,
  diagtype varchar(1) DEFAULT NULL,
  PRIMARY KEY (ipt_diag_id),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS kskdepartment (
  depcode varchar(3) NOT NULL,
  department varchar(150) DEFAULT NULL,
  PRIMARY KEY (depcode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- lab orders (vn holds the AN for admitted patients)
CREATE TABLE IF NOT EXISTS lab_head (
  lab_order_number int NOT NULL,
  vn varchar(13) DEFAULT NULL,
  hn varchar(9) DEFAULT NULL,
  department varchar(10) DEFAULT NULL,
  form_name varchar(150) DEFAULT NULL,
  order_date date DEFAULT NULL,
  order_time time DEFAULT NULL,
  report_date date DEFAULT NULL,
  report_time time DEFAULT NULL,
  result_rtf longtext,
  PRIMARY KEY (lab_order_number),
  KEY hn (hn),
  KEY vn (vn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS lab_items (
  lab_items_code int NOT NULL,
  lab_items_name varchar(150) DEFAULT NULL,
  PRIMARY KEY (lab_items_code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- results of each lab order
CREATE TABLE IF NOT EXISTS lab_order (
  lab_order_number int NOT NULL,
  lab_items_code int NOT NULL,
  lab_items_name_ref varchar(200) DEFAULT NULL,
  lab_order_result varchar(255) DEFAULT NULL,
  lab_items_normal_value_ref varchar(200) DEFAULT NULL,
  PRIMARY KEY (lab_order_number, lab_items_code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- medication reconciliation recorded in the hospital system (imported by f_main_ipd.check_mr_new)
CREATE TABLE IF NOT EXISTS medication_reconciliation (
  medication_reconciliation_id int NOT NULL AUTO_INCREMENT,
  an varchar(9) DEFAULT NULL,
  hn varchar(9) DEFAULT NULL,
  doctor varchar(7) DEFAULT NULL,
  PRIMARY KEY (medication_reconciliation_id),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs of a medication_reconciliation
CREATE TABLE IF NOT EXISTS medication_reconciliation_detail (
  medication_reconciliation_detail_id int NOT NULL AUTO_INCREMENT,
  medication_reconciliation_id int DEFAULT NULL,
  medication_name varchar(255) DEFAULT NULL,
  qty varchar(20) DEFAULT NULL,
  usage_name varchar(255) DEFAULT NULL,
  doctor_reconciliation_command_id int DEFAULT NULL,
  medication_change_cause varchar(255) DEFAULT NULL,
  medication_reconciliation_manage_id int DEFAULT NULL,
  last_receive_date date DEFAULT NULL,
  receive_location varchar(200) DEFAULT NULL,
  PRIMARY KEY (medication_reconciliation_detail_id),
  KEY medication_reconciliation_id (medication_reconciliation_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- continuing drug plan of an admission; offdate is set when the drug is stopped
CREATE TABLE IF NOT EXISTS medplan_ipd (
  med_plan_number int NOT NULL,
  an varchar(9) DEFAULT NULL,
  icode varchar(7) DEFAULT NULL,
  drugusage varchar(7) DEFAULT NULL,
  sp_use varchar(38) DEFAULT NULL,
  qty int DEFAULT NULL,
  orderdate date DEFAULT NULL,
  offdate date DEFAULT NULL,
  doctor varchar(7) DEFAULT NULL,
  orderstatus varchar(1) DEFAULT NULL,
  frequency varchar(10) DEFAULT NULL,
  med_interval_type_id int DEFAULT NULL,
  week_day_check varchar(1) DEFAULT NULL,
  off_staff varchar(50) DEFAULT NULL,
  first_dose_date_time datetime DEFAULT NULL,
  icode_type varchar(1) DEFAULT NULL,
  first_qty int DEFAULT NULL,
  qty_2 int DEFAULT NULL,
  frequency_2 varchar(10) DEFAULT NULL,
  last_update datetime DEFAULT NULL,
  first_update datetime DEFAULT NULL,
  note varchar(255) DEFAULT NULL,
  PRIMARY KEY (med_plan_number),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- week days (0 Monday) of a medplan_ipd drug given on set days
CREATE TABLE IF NOT EXISTS medplan_ipd_week_day (
  med_plan_number int NOT NULL,
  week_day_id int NOT NULL,
  PRIMARY KEY (med_plan_number, week_day_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- appointments
CREATE TABLE IF NOT EXISTS oapp (
  oapp_id int NOT NULL AUTO_INCREMENT,
  vn varchar(13) DEFAULT NULL,
  hn varchar(9) DEFAULT NULL,
  vstdate date DEFAULT NULL,
  nextdate date DEFAULT NULL,
  nexttime time DEFAULT NULL,
  clinic varchar(3) DEFAULT NULL,
  depcode varchar(3) DEFAULT NULL,
  doctor varchar(7) DEFAULT NULL,
  note varchar(255) DEFAULT NULL,
  note1 varchar(255) DEFAULT NULL,
  note2 varchar(255) DEFAULT NULL,
  app_cause varchar(255) DEFAULT NULL,
  PRIMARY KEY (oapp_id),
  KEY hn (hn),
  KEY vn (vn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS officer (
  officer_id int NOT NULL AUTO_INCREMENT,
  officer_doctor_code varchar(7) DEFAULT NULL,
  officer_name varchar(200) DEFAULT NULL,
  PRIMARY KEY (officer_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug allergies recorded at this hospital
CREATE TABLE IF NOT EXISTS opd_allergy (
  hn varchar(9) NOT NULL,
  agent varchar(150) NOT NULL,
  report_date date DEFAULT NULL,
  symptom varchar(255) DEFAULT NULL,
  note varchar(255) DEFAULT NULL,
  reporter varchar(100) DEFAULT NULL,
  allergy_result_id int DEFAULT NULL,
  PRIMARY KEY (hn, agent)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS opdconfig (
  hospitalcode varchar(5) NOT NULL,
  hospitalname varchar(250) DEFAULT NULL,
  PRIMARY KEY (hospitalcode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- OPD screening (vital signs) per visit
CREATE TABLE IF NOT EXISTS opdscreen (
  vn varchar(13) NOT NULL,
  hn varchar(9) DEFAULT NULL,
  vstdate date DEFAULT NULL,
  bw decimal(6,2) DEFAULT NULL,
  height decimal(6,2) DEFAULT NULL,
  bps int DEFAULT NULL,
  bpd int DEFAULT NULL,
  pulse int DEFAULT NULL,
  temperature decimal(4,1) DEFAULT NULL,
  cc text,
  pe text,
  pmh text,
  hpi text,
  fh text,
  rr int DEFAULT NULL,
  fbs double DEFAULT NULL,
  pregnancy varchar(1) DEFAULT NULL,
  breast_feeding varchar(1) DEFAULT NULL,
  found_allergy varchar(1) DEFAULT NULL,
  PRIMARY KEY (vn),
  KEY hn (hn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- users; passweb is the MD5 hex of the password
CREATE TABLE IF NOT EXISTS opduser (
  loginname varchar(50) NOT NULL,
  name varchar(200) DEFAULT NULL,
  groupname varchar(100) DEFAULT NULL,
  doctorcode varchar(7) DEFAULT NULL,
  passweb varchar(64) DEFAULT NULL,
  entryposition varchar(100) DEFAULT NULL,
  PRIMARY KEY (loginname)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- usage text locked at dispensing (HOSxP 4)
CREATE TABLE IF NOT EXISTS opi_dispense (
  hos_guid varchar(38) NOT NULL,
  usage_lock varchar(1) DEFAULT NULL,
  usage_line1 varchar(200) DEFAULT NULL,
  usage_line2 varchar(200) DEFAULT NULL,
  usage_line3 varchar(200) DEFAULT NULL,
  doctor varchar(7) DEFAULT NULL,
  PRIMARY KEY (hos_guid)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- QR code of an item's drug use (RDU) per visit and item number
CREATE TABLE IF NOT EXISTS opi_dispense_dru (
  id int NOT NULL AUTO_INCREMENT,
  vn varchar(13) DEFAULT NULL,
  item_no int DEFAULT NULL,
  qr_code varchar(250) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ordered items
CREATE TABLE IF NOT EXISTS opitemrece (
  hos_guid varchar(38) NOT NULL,
  vn varchar(13) DEFAULT NULL,
  hn varchar(9) DEFAULT NULL,
  icode varchar(7) DEFAULT NULL,
  drugusage varchar(7) DEFAULT NULL,
  sp_use varchar(38) DEFAULT NULL,
  an varchar(9) DEFAULT NULL,
  order_no varchar(20) DEFAULT NULL,
  vstdate date DEFAULT NULL,
  rxdate date DEFAULT NULL,
  rxtime time DEFAULT NULL,
  qty int DEFAULT NULL,
  unitprice double DEFAULT NULL,
  sum_price double DEFAULT NULL,
  finance_number varchar(20) DEFAULT NULL,
  income varchar(2) DEFAULT NULL,
  dep_code varchar(3) DEFAULT NULL,
  paidst varchar(2) DEFAULT NULL,
  pttype varchar(2) DEFAULT NULL,
  item_no int DEFAULT NULL,
  cost double DEFAULT NULL,
  staff varchar(50) DEFAULT NULL,
  PRIMARY KEY (hos_guid),
  KEY vn (vn),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- items marked dispensed, written at the save (hospital write connection)
CREATE TABLE IF NOT EXISTS opitemrece_pay (
  hos_guid varchar(38) NOT NULL,
  pay_staff varchar(7) DEFAULT NULL,
  pay_datetime datetime DEFAULT NULL,
  vn varchar(13) DEFAULT NULL,
  hos_guid_ext varchar(38) DEFAULT NULL,
  PRIMARY KEY (hos_guid)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- visits as registered (queue number oqueue, time, where the patient is now)
CREATE TABLE IF NOT EXISTS ovst (
  vn varchar(13) NOT NULL,
  hn varchar(9) DEFAULT NULL,
  an varchar(9) DEFAULT NULL,
  vstdate date DEFAULT NULL,
  vsttime time DEFAULT NULL,
  oqueue int DEFAULT NULL,
  spclty varchar(2) DEFAULT NULL,
  main_dep varchar(3) DEFAULT NULL,
  last_dep varchar(3) DEFAULT NULL,
  cur_dep varchar(3) DEFAULT NULL,
  cur_dep_busy varchar(1) DEFAULT NULL,
  ovstost varchar(4) DEFAULT NULL,
  doctor varchar(7) DEFAULT NULL,
  command_doctor varchar(7) DEFAULT NULL,
  pttype varchar(2) DEFAULT NULL,
  visit_type varchar(1) DEFAULT NULL,
  PRIMARY KEY (vn),
  KEY hn (hn),
  KEY vstdate (vstdate)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS ovst_doctor_diag (
  id int NOT NULL AUTO_INCREMENT,
  vn varchar(13) DEFAULT NULL,
  doctor_code varchar(7) DEFAULT NULL,
  diag_text text,
  PRIMARY KEY (id),
  KEY vn (vn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- reasons given for a non-essential drug
CREATE TABLE IF NOT EXISTS ovst_presc_ned (
  id int NOT NULL AUTO_INCREMENT,
  vn varchar(13) DEFAULT NULL,
  icode varchar(7) DEFAULT NULL,
  presc_reason varchar(250) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- the room and doctor that keyed a visit's prescription
CREATE TABLE IF NOT EXISTS ovst_rx_room (
  id int NOT NULL AUTO_INCREMENT,
  vn varchar(13) DEFAULT NULL,
  depcode varchar(3) DEFAULT NULL,
  doctor varchar(7) DEFAULT NULL,
  entry_staff varchar(50) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- OPD diagnoses
CREATE TABLE IF NOT EXISTS ovstdiag (
  ovst_diag_id int NOT NULL AUTO_INCREMENT,
  vn varchar(13) DEFAULT NULL,
  hn varchar(9) DEFAULT NULL,
  vstdate date DEFAULT NULL,
  icd10 varchar(9) DEFAULT NULL,
  diagtype varchar(1) DEFAULT NULL,
  PRIMARY KEY (ovst_diag_id),
  KEY hn (hn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- payment states of a charged item (opitemrece.paidst; '01' and '03' are still to be paid at f_recive)
CREATE TABLE IF NOT EXISTS paidst (
  paidst varchar(2) NOT NULL,
  name varchar(150) DEFAULT NULL,
  PRIMARY KEY (paidst)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS patient (
  hn varchar(9) NOT NULL,
  pname varchar(25) DEFAULT NULL,
  fname varchar(100) DEFAULT NULL,
  lname varchar(100) DEFAULT NULL,
  cid varchar(13) DEFAULT NULL,
  sex varchar(1) DEFAULT NULL,
  birthday date DEFAULT NULL,
  drugallergy varchar(250) DEFAULT NULL,
  addrpart varchar(50) DEFAULT NULL,
  moopart varchar(3) DEFAULT NULL,
  chwpart varchar(2) DEFAULT NULL,
  amppart varchar(2) DEFAULT NULL,
  tmbpart varchar(2) DEFAULT NULL,
  addr_soi varchar(50) DEFAULT NULL,
  hometel varchar(50) DEFAULT NULL,
  informtel varchar(50) DEFAULT NULL,
  mobile_phone_number varchar(50) DEFAULT NULL,
  pttype varchar(2) DEFAULT NULL,
  road varchar(100) DEFAULT NULL,
  informaddr varchar(250) DEFAULT NULL,
  PRIMARY KEY (hn),
  KEY cid (cid),
  KEY fname (fname)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS patient_image (
  hn varchar(9) NOT NULL,
  image longblob,
  PRIMARY KEY (hn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- the person registry (patient_hn links a person to the patient)
CREATE TABLE IF NOT EXISTS person (
  person_id int NOT NULL,
  patient_hn varchar(9) DEFAULT NULL,
  PRIMARY KEY (person_id),
  KEY patient_hn (patient_hn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- the doctor of a visit's prescription queue
CREATE TABLE IF NOT EXISTS pq_doctor (
  id int NOT NULL AUTO_INCREMENT,
  vn varchar(13) DEFAULT NULL,
  doctor varchar(7) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- notes on a patient
CREATE TABLE IF NOT EXISTS ptnote (
  ptnote_id int NOT NULL AUTO_INCREMENT,
  hn varchar(9) DEFAULT NULL,
  ptnote text,
  plain_text text,
  note_staff varchar(50) DEFAULT NULL,
  note_datetime datetime DEFAULT NULL,
  public_note varchar(1) DEFAULT NULL,
  groupname varchar(100) DEFAULT NULL,
  expire_date date DEFAULT NULL,
  has_expired varchar(1) DEFAULT NULL,
  noteflag varchar(1) DEFAULT NULL,
  PRIMARY KEY (ptnote_id),
  KEY hn (hn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- patient rights (insurance) types
CREATE TABLE IF NOT EXISTS pttype (
  pttype varchar(2) NOT NULL,
  name varchar(150) DEFAULT NULL,
  hipdata_code varchar(3) DEFAULT NULL,
  pcode varchar(2) DEFAULT NULL,
  PRIMARY KEY (pttype)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- printed receipts; for an admission vn holds the AN (f_main_ipd.chk_finance)
CREATE TABLE IF NOT EXISTS rcpt_print (
  rcpno int NOT NULL AUTO_INCREMENT,
  vn varchar(13) DEFAULT NULL,
  PRIMARY KEY (rcpno),
  KEY vn (vn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- tablets per time of day of a usage code (RDU summary sticker)
CREATE TABLE IF NOT EXISTS rdu_setting_usage (
  drugusage varchar(7) NOT NULL,
  qty_per_day double DEFAULT NULL,
  qty_morning double DEFAULT NULL,
  qty_midday double DEFAULT NULL,
  qty_evening double DEFAULT NULL,
  qty_bedtime double DEFAULT NULL,
  PRIMARY KEY (drugusage)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- patients referred in from another hospital, by visit
CREATE TABLE IF NOT EXISTS referin (
  vn varchar(13) NOT NULL,
  PRIMARY KEY (vn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- dispensing record of a visit in the hospital system (written at the save when hos_config.dispens = 1)
CREATE TABLE IF NOT EXISTS rx_operator (
  rx_operator_id int NOT NULL,
  vn varchar(13) DEFAULT NULL,
  lock_order varchar(1) DEFAULT NULL,
  login varchar(50) DEFAULT NULL,
  rx_time time DEFAULT NULL,
  pay varchar(1) DEFAULT NULL,
  rx_print varchar(1) DEFAULT NULL,
  check_staff varchar(50) DEFAULT NULL,
  pay_staff varchar(50) DEFAULT NULL,
  print_count int DEFAULT NULL,
  confirm_staff varchar(50) DEFAULT NULL,
  note text,
  prepare_rx varchar(1) DEFAULT NULL,
  order_date date DEFAULT NULL,
  prepare_staff varchar(50) DEFAULT NULL,
  prepare_date_time datetime DEFAULT NULL,
  print_rcpt varchar(1) DEFAULT NULL,
  allow_rx_edit varchar(1) DEFAULT NULL,
  rx_depcode varchar(3) DEFAULT NULL,
  pay_depcode varchar(10) DEFAULT NULL,
  print_depcode varchar(3) DEFAULT NULL,
  call_time datetime DEFAULT NULL,
  call_pay varchar(1) DEFAULT NULL,
  hos_guid varchar(38) DEFAULT NULL,
  PRIMARY KEY (rx_operator_id),
  KEY vn (vn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS rx_operator_log (
  rx_operator_log_id int NOT NULL,
  log_datetime datetime DEFAULT NULL,
  vn varchar(13) DEFAULT NULL,
  log_staff varchar(50) DEFAULT NULL,
  check_staff varchar(50) DEFAULT NULL,
  pay_staff varchar(50) DEFAULT NULL,
  confirm_staff varchar(50) DEFAULT NULL,
  prepare_staff varchar(50) DEFAULT NULL,
  log_type varchar(10) DEFAULT NULL,
  entry_staff varchar(50) DEFAULT NULL,
  PRIMARY KEY (rx_operator_log_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs and supplies together
CREATE TABLE IF NOT EXISTS s_drugitems (
  icode varchar(7) NOT NULL,
  name varchar(200) DEFAULT NULL,
  strength varchar(100) DEFAULT NULL,
  units varchar(50) DEFAULT NULL,
  ename varchar(200) DEFAULT NULL,
  cost double DEFAULT NULL,
  dosageform varchar(100) DEFAULT NULL,
  PRIMARY KEY (icode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- last number issued per id name (oi.getserial)
CREATE TABLE IF NOT EXISTS serial (
  name varchar(150) NOT NULL,
  serial_no int DEFAULT NULL,
  PRIMARY KEY (name)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- the names the code takes numbers for (oi.getserial; f_main_opd's rx_operator ids)
INSERT IGNORE INTO serial (name, serial_no) VALUES ('drp_regist_id', 0), ('drp_problem_list_id', 0),
('med_plan_number', 0), ('rx_operator_id', 0), ('rx_operator_log_id', 0);

-- times a visit passed each service point (service6: prescription printed at the pharmacy)
CREATE TABLE IF NOT EXISTS service_time (
  vn varchar(13) NOT NULL,
  service6 time DEFAULT NULL,
  staff varchar(50) DEFAULT NULL,
  service16 time DEFAULT NULL,
  service16_dep varchar(10) DEFAULT NULL,
  last_send_time datetime DEFAULT NULL,
  PRIMARY KEY (vn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- special usage text
CREATE TABLE IF NOT EXISTS sp_use (
  sp_use varchar(38) NOT NULL,
  name1 varchar(200) DEFAULT NULL,
  name2 varchar(200) DEFAULT NULL,
  name3 varchar(200) DEFAULT NULL,
  PRIMARY KEY (sp_use)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- specialties (clinics of a visit)
CREATE TABLE IF NOT EXISTS spclty (
  spclty varchar(2) NOT NULL,
  name varchar(150) DEFAULT NULL,
  PRIMARY KEY (spclty)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- addressid = chwpart + amppart + tmbpart
CREATE TABLE IF NOT EXISTS thaiaddress (
  addressid varchar(6) NOT NULL,
  name varchar(100) DEFAULT NULL,
  full_name varchar(250) DEFAULT NULL,
  chwpart varchar(2) DEFAULT NULL,
  amppart varchar(2) DEFAULT NULL,
  tmbpart varchar(2) DEFAULT NULL,
  codetype varchar(1) DEFAULT NULL,
  PRIMARY KEY (addressid)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- TMT trade products (f_mederror drug name lists by generic or trade name)
CREATE TABLE IF NOT EXISTS tmt_tpu_code (
  tpu_code varchar(10) NOT NULL,
  active_ingredient varchar(255) DEFAULT NULL,
  trade_name varchar(255) DEFAULT NULL,
  strength varchar(100) DEFAULT NULL,
  dosage_form varchar(100) DEFAULT NULL,
  cont_value varchar(20) DEFAULT NULL,
  cont_unit varchar(50) DEFAULT NULL,
  disp_unit varchar(50) DEFAULT NULL,
  manufacturer varchar(255) DEFAULT NULL,
  PRIMARY KEY (tpu_code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- visits
CREATE TABLE IF NOT EXISTS vn_stat (
  vn varchar(13) NOT NULL,
  hn varchar(9) DEFAULT NULL,
  vstdate date DEFAULT NULL,
  spclty varchar(2) DEFAULT NULL,
  paid_money double DEFAULT NULL,
  cid varchar(13) DEFAULT NULL,
  pttype varchar(2) DEFAULT NULL,
  age_y int DEFAULT NULL,
  sex varchar(1) DEFAULT NULL,
  dx_doctor varchar(7) DEFAULT NULL,
  pdx varchar(9) DEFAULT NULL,
  dx0 varchar(9) DEFAULT NULL,
  dx1 varchar(9) DEFAULT NULL,
  dx2 varchar(9) DEFAULT NULL,
  dx3 varchar(9) DEFAULT NULL,
  dx4 varchar(9) DEFAULT NULL,
  dx5 varchar(9) DEFAULT NULL,
  pttypeno varchar(30) DEFAULT NULL,
  age_m int DEFAULT NULL,
  age_d int DEFAULT NULL,
  income double DEFAULT NULL,
  PRIMARY KEY (vn),
  KEY hn (hn),
  KEY vstdate (vstdate)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS ward (
  ward varchar(4) NOT NULL,
  name varchar(150) DEFAULT NULL,
  spclty varchar(2) DEFAULT NULL,
  PRIMARY KEY (ward)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
