-- Stand-in schema of the district health data centre database (DHDC, 43-file standard; strcon_dhdc, oi/anamai.cs and f_main_opd.anamai_allergy): only the tables and columns the code uses.
-- One CREATE TABLE per table, in alphabetical order; add new tables in their place.
CREATE DATABASE IF NOT EXISTS dataforme CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE dataforme;

-- health facilities by code
CREATE TABLE IF NOT EXISTS chospital_amp (
  hoscode varchar(5) NOT NULL,
  hosname varchar(255) DEFAULT NULL,
  PRIMARY KEY (hoscode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs dispensed at an OPD visit (SEQ) of a person (PID) at a facility
CREATE TABLE IF NOT EXISTS drug_opd (
  HOSPCODE varchar(5) NOT NULL,
  PID varchar(15) NOT NULL,
  SEQ varchar(16) NOT NULL,
  DNAME varchar(255) DEFAULT NULL,
  AMOUNT decimal(12,2) DEFAULT NULL,
  KEY person (HOSPCODE, PID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drug allergies; INFORMHOSP is the facility that reported it
CREATE TABLE IF NOT EXISTS drugallergy (
  HOSPCODE varchar(5) NOT NULL,
  PID varchar(15) NOT NULL,
  DATERECORD date DEFAULT NULL,
  DNAME varchar(255) DEFAULT NULL,
  INFORMHOSP varchar(5) DEFAULT NULL,
  KEY person (HOSPCODE, PID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- a person as registered at each facility (PID is the facility's own number)
CREATE TABLE IF NOT EXISTS person (
  HOSPCODE varchar(5) NOT NULL,
  PID varchar(15) NOT NULL,
  CID varchar(13) DEFAULT NULL,
  NAME varchar(100) DEFAULT NULL,
  LNAME varchar(100) DEFAULT NULL,
  PRIMARY KEY (HOSPCODE, PID),
  KEY CID (CID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- OPD visits
CREATE TABLE IF NOT EXISTS service (
  HOSPCODE varchar(5) NOT NULL,
  PID varchar(15) NOT NULL,
  SEQ varchar(16) NOT NULL,
  DATE_SERV date DEFAULT NULL,
  CHIEFCOMP varchar(255) DEFAULT NULL,
  PRIMARY KEY (HOSPCODE, PID, SEQ)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
