-- Stand-in schema of the province-wide drug allergy list (nemo.drug_allergy on the hospital server, read by f_main_opd.drugallergy_amp for f_allergy_amp): only the columns the code uses.
CREATE DATABASE IF NOT EXISTS nemo CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE nemo;

-- allergies recorded by the hospitals of the province, by citizen id
CREATE TABLE IF NOT EXISTS drug_allergy (
  hospcode varchar(5) DEFAULT NULL,
  patient_cid varchar(13) DEFAULT NULL,
  agent varchar(255) DEFAULT NULL,
  symptom varchar(255) DEFAULT NULL,
  note varchar(255) DEFAULT NULL,
  begin_date date DEFAULT NULL,
  adr_seriousness_name varchar(100) DEFAULT NULL,
  relation_name varchar(100) DEFAULT NULL,
  KEY patient_cid (patient_cid)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
