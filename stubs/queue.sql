-- Stand-in schema of the hospital queue server's database (dbqueue, setting connect_q_bangboa; ConnectionStr.execut_q_seltabex, used for hospital 10752 by f_recive.rubq and f_recieve_cri.print_q): only the table and columns the code uses.
CREATE DATABASE IF NOT EXISTS dbqueue CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE dbqueue;

-- queue tickets of the hospital's queue board; the pharmacy's tickets have que_clinic '400'
CREATE TABLE IF NOT EXISTS que_other (
  que_id int NOT NULL AUTO_INCREMENT,
  hn varchar(9) DEFAULT NULL,
  vn varchar(13) DEFAULT NULL,
  que_n int DEFAULT NULL,
  que_clinic varchar(10) DEFAULT NULL,
  que_cid varchar(13) DEFAULT NULL,
  pname varchar(255) DEFAULT NULL,
  que_date date DEFAULT NULL,
  que_flag varchar(2) DEFAULT NULL,
  que_source varchar(10) DEFAULT NULL,
  que_insert datetime DEFAULT NULL,
  que_pass int DEFAULT 0,
  que_r int DEFAULT 0,
  call_time datetime DEFAULT NULL,
  nurse_station varchar(10) DEFAULT NULL,
  notify int DEFAULT 0,
  PRIMARY KEY (que_id),
  KEY que_date (que_date, que_clinic)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
