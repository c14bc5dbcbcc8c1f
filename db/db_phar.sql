CREATE DATABASE IF NOT EXISTS db_phar CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE db_phar;
-- Schema of the pharmacy's own database db_phar (strcon_intra): the tables and columns the code reads and writes.
-- One CREATE TABLE per table, in alphabetical order; add new tables in their place.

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

-- drug codes and names (f_mederror button4 turns codes in mederror.drugcode_f into names)
CREATE TABLE IF NOT EXISTS drug (
  drugcode varchar(10) NOT NULL,
  drugname varchar(255) DEFAULT NULL,
  PRIMARY KEY (drugcode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- per-drug settings; robot = '1' marks drugs the dispensing robot handles (opdipd.chk_robot),
-- had = '1' high-alert drugs (f_mederror.hadchk)
CREATE TABLE IF NOT EXISTS drugsetting (
  icode varchar(10) NOT NULL,
  activeingredient varchar(255) DEFAULT NULL,
  robot varchar(1) DEFAULT '0',
  had varchar(1) DEFAULT '0',
  PRIMARY KEY (icode)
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

-- per-login admin rights (f_login_group; adminmederror = 'Y' in f_mederror)
CREATE TABLE IF NOT EXISTS login_group (
  loginname varchar(50) NOT NULL,
  adminopd varchar(1) DEFAULT NULL,
  adminipd varchar(1) DEFAULT NULL,
  adminmederror varchar(1) DEFAULT NULL,
  admintrigger varchar(1) DEFAULT NULL,
  PRIMARY KEY (loginname)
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

-- further descriptions of a medication error (f_mederror syncontra)
CREATE TABLE IF NOT EXISTS syncontra (
  idsyncontra varchar(10) NOT NULL,
  textcontra varchar(255) DEFAULT NULL,
  PRIMARY KEY (idsyncontra)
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

-- hospital login linked to the personnel database's user name and cid (f_mederror, risk sending)
CREATE TABLE IF NOT EXISTS user_match (
  user_hos varchar(50) NOT NULL,
  user_person varchar(50) DEFAULT NULL,
  cid varchar(13) DEFAULT NULL,
  PRIMARY KEY (user_hos)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
