-- Stand-in schema of the vendor's internet database (strconinter = connect_inter, ConnectionStr.execut_internet): the community drug store referral tables of f_drugstroe, f_drugstroe_monitor and its detail and DRP forms, the drugs sent with referred patients (f_refer), the favipiravir stock rows sent to VMI Rxlink (f_stock_drug), and the community hospitals' drug allergies (t_drugallergy, hospcode; f_mr_history, f_show_an_admit).
CREATE DATABASE IF NOT EXISTS internet CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE internet;
-- One CREATE TABLE per table, in alphabetical order; add new tables in their place.

-- injection drugs each receiving hospital keeps, by active ingredient (f_refer marks such drugs มียา)
CREATE TABLE IF NOT EXISTS drug_injection_hos (
  hospcode varchar(5) NOT NULL,
  active_ingredient varchar(255) NOT NULL,
  PRIMARY KEY (hospcode, active_ingredient)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- community drug stores (pharmcode is the store's NHSO code)
CREATE TABLE IF NOT EXISTS drugstroe (
  pharmcode varchar(20) NOT NULL,
  drugstroename varchar(200) DEFAULT NULL,
  tel varchar(50) DEFAULT NULL,
  PRIMARY KEY (pharmcode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs sent with each round (vn, seq); f_drugstroe reads the columns by position 3 to 8
CREATE TABLE IF NOT EXISTS drugstroe_detail (
  id int NOT NULL AUTO_INCREMENT,
  vn varchar(13) DEFAULT NULL,
  seq int DEFAULT NULL,
  drug_send varchar(255) DEFAULT NULL,
  drug_use varchar(255) DEFAULT NULL,
  qty_send varchar(20) DEFAULT NULL,
  drug_old varchar(255) DEFAULT NULL,
  drug_use_old varchar(255) DEFAULT NULL,
  qty_old varchar(20) DEFAULT NULL,
  tmt varchar(20) DEFAULT NULL,
  icode varchar(7) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY vn (vn, seq)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- the patient's last year of drugs, vitals and labs, for the store
CREATE TABLE IF NOT EXISTS drugstroe_history (
  id int NOT NULL AUTO_INCREMENT,
  vn varchar(13) DEFAULT NULL,
  hn varchar(9) DEFAULT NULL,
  icode varchar(7) DEFAULT NULL,
  bps varchar(10) DEFAULT NULL,
  bpd varchar(10) DEFAULT NULL,
  bw varchar(10) DEFAULT NULL,
  drug varchar(255) DEFAULT NULL,
  qty varchar(20) DEFAULT NULL,
  egfr varchar(20) DEFAULT NULL,
  cr varchar(20) DEFAULT NULL,
  fbs varchar(20) DEFAULT NULL,
  hba1c varchar(20) DEFAULT NULL,
  line1 varchar(255) DEFAULT NULL,
  line2 varchar(255) DEFAULT NULL,
  line3 varchar(255) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY hn (hn)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- one row per round of a referral; f_drugstroe and f_drugstroe_monitor read columns 0 to 12 by position
CREATE TABLE IF NOT EXISTS drugstroe_order (
  id int NOT NULL AUTO_INCREMENT,
  hn varchar(9) DEFAULT NULL,
  vn varchar(13) DEFAULT NULL,
  ptname varchar(200) DEFAULT NULL,
  pttel varchar(50) DEFAULT NULL,
  drugstroeid varchar(20) DEFAULT NULL,
  drugstroename varchar(200) DEFAULT NULL,
  format_send varchar(10) DEFAULT NULL,
  day_interval int DEFAULT NULL,
  amount int DEFAULT NULL,
  seq int DEFAULT NULL,
  dateprepare date DEFAULT NULL,
  datesend date DEFAULT NULL,
  daterecieve date DEFAULT NULL,
  usersend varchar(100) DEFAULT NULL,
  userrecieve varchar(100) DEFAULT NULL,
  mr_text text DEFAULT NULL,
  adr_text text DEFAULT NULL,
  note_text text DEFAULT NULL,
  age varchar(50) DEFAULT NULL,
  drugallergy text DEFAULT NULL,
  oapp varchar(10) DEFAULT NULL,
  cid varchar(13) DEFAULT NULL,
  result_nhso varchar(255) DEFAULT NULL,
  datedispens datetime DEFAULT NULL,
  check_disp varchar(50) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY vn (vn),
  KEY drugstroeid (drugstroeid)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- hospital names by code, for f_refer's summaries of what went to each receiving hospital
CREATE TABLE IF NOT EXISTS hospcode (
  hospcode varchar(5) NOT NULL,
  name varchar(200) DEFAULT NULL,
  PRIMARY KEY (hospcode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs sent with a referred admission (f_refer): one row per drug; pttype (UCS / A2) is set by
-- its Excel by-scheme export
CREATE TABLE IF NOT EXISTS ordersale (
  id int NOT NULL AUTO_INCREMENT,
  HN varchar(9) DEFAULT NULL,
  HOSPITAL varchar(200) DEFAULT NULL,
  USER varchar(50) DEFAULT NULL,
  DATE date DEFAULT NULL,
  TIME time DEFAULT NULL,
  AN varchar(9) DEFAULT NULL,
  DRUGITEMS varchar(7) DEFAULT NULL,
  DRUGUSAGE varchar(7) DEFAULT NULL,
  QTY int DEFAULT NULL,
  UNITCOST double DEFAULT NULL,
  LOGINNAME varchar(50) DEFAULT NULL,
  NAMEUSER varchar(50) DEFAULT NULL,
  line1 varchar(255) DEFAULT NULL,
  line2 varchar(255) DEFAULT NULL,
  line3 varchar(255) DEFAULT NULL,
  hospcode varchar(5) DEFAULT NULL,
  drugname varchar(255) DEFAULT NULL,
  ptname varchar(200) DEFAULT NULL,
  pttype varchar(5) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY AN (AN)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- favipiravir dispensings and receipts that f_stock_drug's "ส่งเข้า VMI Rxlink" sends (addrxlink);
-- chk 'wait' until the vendor takes them
CREATE TABLE IF NOT EXISTS stockfavipiravir (
  id int NOT NULL AUTO_INCREMENT,
  mainhos varchar(5) DEFAULT NULL,
  rxdate date DEFAULT NULL,
  statustype varchar(2) DEFAULT NULL,
  hoscode varchar(5) DEFAULT NULL,
  hoscodename varchar(200) DEFAULT NULL,
  qty int DEFAULT NULL,
  qtystock int DEFAULT NULL,
  lotno varchar(50) DEFAULT NULL,
  typepatient varchar(1) DEFAULT NULL,
  patientname varchar(200) DEFAULT NULL,
  cidcard varchar(13) DEFAULT NULL,
  typecard varchar(1) DEFAULT NULL,
  nametypecard varchar(100) DEFAULT NULL,
  nationly varchar(3) DEFAULT NULL,
  namenationly varchar(100) DEFAULT NULL,
  reason varchar(255) DEFAULT NULL,
  chk varchar(10) DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug allergies recorded at each hospital, by citizen id
CREATE TABLE IF NOT EXISTS t_drugallergy (
  cid varchar(13) DEFAULT NULL,
  hospcode varchar(5) DEFAULT NULL,
  agent varchar(150) DEFAULT NULL,
  symptom varchar(255) DEFAULT NULL,
  note varchar(255) DEFAULT NULL,
  KEY cid (cid)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
