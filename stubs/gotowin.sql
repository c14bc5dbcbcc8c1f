-- Stand-in schema of the "gotowin" scan database (strcon_gotowin, ConnectionStr.execut_gotowin): scanned pages by AN.
CREATE DATABASE IF NOT EXISTS gotowin CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE gotowin;

-- scanned pages of an admission (f_main_ipd.loadgotowin -> f_scan_pic_nk)
CREATE TABLE IF NOT EXISTS scan (
  id int NOT NULL AUTO_INCREMENT,
  an varchar(9) DEFAULT NULL,
  image longblob,
  PRIMARY KEY (id),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
