-- Stand-in schema of the hospital risk database (db_risk, executsql_risk): the tables and columns f_mederror writes when it sends a medication error.
CREATE DATABASE IF NOT EXISTS db_risk CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE db_risk;
-- One CREATE TABLE per table, in alphabetical order; add new tables in their place.

-- risk reports
CREATE TABLE IF NOT EXISTS risk (
  risk_id varchar(20) NOT NULL,
  risk_hos varchar(5) DEFAULT NULL,
  ward_id varchar(10) DEFAULT NULL,
  typeplace_code varchar(5) DEFAULT NULL,
  place_code varchar(5) DEFAULT NULL,
  office_id varchar(10) DEFAULT NULL,
  incident_code varchar(20) DEFAULT NULL,
  risk_detail text,
  level_code varchar(5) DEFAULT NULL,
  per_code varchar(5) DEFAULT NULL,
  sex_code varchar(1) DEFAULT NULL,
  risk_age varchar(3) DEFAULT NULL,
  risk_sdate date DEFAULT NULL,
  risk_edate date DEFAULT NULL,
  job_code varchar(5) DEFAULT NULL,
  risk_time varchar(8) DEFAULT NULL,
  source_id varchar(2) DEFAULT NULL,
  risk_request text,
  file_request varchar(255) DEFAULT NULL,
  risk_result text,
  file_result varchar(255) DEFAULT NULL,
  person_id varchar(13) DEFAULT NULL,
  risk_datetime datetime DEFAULT NULL,
  status_id varchar(2) DEFAULT NULL,
  stage_id varchar(2) DEFAULT NULL,
  active varchar(1) DEFAULT NULL,
  PRIMARY KEY (risk_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- the department's confirmation of a report
CREATE TABLE IF NOT EXISTS risk_confirm (
  risk_id varchar(20) DEFAULT NULL,
  group_id varchar(2) DEFAULT NULL,
  ward_id varchar(10) DEFAULT NULL,
  risk_indate date DEFAULT NULL,
  risk_logindate date DEFAULT NULL,
  risk_aindate date DEFAULT NULL,
  risk_limitdate date DEFAULT NULL,
  bperson_id varchar(13) DEFAULT NULL,
  aperson_id varchar(13) DEFAULT NULL,
  KEY risk_id (risk_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- corrections made
CREATE TABLE IF NOT EXISTS risk_edit (
  risk_id varchar(20) DEFAULT NULL,
  risk_savedate date DEFAULT NULL,
  risk_editdate date DEFAULT NULL,
  risk_edit1 text,
  file1 varchar(255) DEFAULT NULL,
  result_id varchar(2) DEFAULT NULL,
  risk_edit2 text,
  file2 varchar(255) DEFAULT NULL,
  risk_etdate date DEFAULT NULL,
  bperson_id varchar(13) DEFAULT NULL,
  KEY risk_id (risk_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- review of the work process
CREATE TABLE IF NOT EXISTS risk_job (
  risk_id varchar(20) DEFAULT NULL,
  risk_detailedit text,
  file1 varchar(255) DEFAULT NULL,
  risk_detailresult text,
  file2 varchar(255) DEFAULT NULL,
  risk_detailsocial text,
  typeresult_id varchar(2) DEFAULT NULL,
  risk_enddate date DEFAULT NULL,
  aperson_id varchar(13) DEFAULT NULL,
  KEY risk_id (risk_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
