-- Stand-in schema of the province's shared allergy database (nemo): drug_allergy, read by f_main_opd.drugallergy_amp and shown in f_allergy_amp (hospital 10708).
CREATE DATABASE IF NOT EXISTS nemo CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE nemo;

-- allergies recorded by each hospital of the province
CREATE TABLE IF NOT EXISTS drug_allergy (
  id int NOT NULL AUTO_INCREMENT,
  patient_cid varchar(13) DEFAULT NULL,
  hospcode varchar(5) DEFAULT NULL,
  agent varchar(250) DEFAULT NULL,
  symptom varchar(250) DEFAULT NULL,
  note text,
  begin_date date DEFAULT NULL,
  adr_seriousness_name varchar(150) DEFAULT NULL,
  relation_name varchar(150) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY patient_cid (patient_cid)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
