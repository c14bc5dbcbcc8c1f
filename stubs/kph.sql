-- Stand-in schema of the KPHIS (ZALROBEX) ward-order database (ConnectionStr.execut_kph, connect_kph): the ward's continuing orders and medication reconciliations that f_main_ipd reads.
CREATE DATABASE IF NOT EXISTS kph CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE kph;

-- medication reconciliation recorded on the ward (f_main_ipd.check_mr_new, loadmrhead)
CREATE TABLE IF NOT EXISTS ipd_med_reconciliation (
  med_reconciliation_id int NOT NULL AUTO_INCREMENT,
  an varchar(9) DEFAULT NULL,
  doctor varchar(7) DEFAULT NULL,
  PRIMARY KEY (med_reconciliation_id),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- drugs of a reconciliation (use: Y go on, N stop, H hold)
CREATE TABLE IF NOT EXISTS ipd_med_reconciliation_item (
  med_reconciliation_item_id int NOT NULL AUTO_INCREMENT,
  med_reconciliation_id int DEFAULT NULL,
  icode varchar(7) DEFAULT NULL,
  med_name varchar(255) DEFAULT NULL,
  custom_med_name varchar(255) DEFAULT NULL,
  receive_qty varchar(20) DEFAULT NULL,
  old_drugusage varchar(255) DEFAULT NULL,
  `use` varchar(1) DEFAULT NULL,
  changed_drugusage varchar(255) DEFAULT NULL,
  receive_date date DEFAULT NULL,
  receive_from varchar(200) DEFAULT NULL,
  PRIMARY KEY (med_reconciliation_item_id),
  KEY med_reconciliation_id (med_reconciliation_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- doctors' orders of an admission (order_type continuous; order_confirm Y)
CREATE TABLE IF NOT EXISTS ipd_order (
  order_id int NOT NULL AUTO_INCREMENT,
  an varchar(9) DEFAULT NULL,
  order_type varchar(20) DEFAULT NULL,
  order_confirm varchar(1) DEFAULT NULL,
  PRIMARY KEY (order_id),
  KEY an (an)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- items of an order: a drug (med) or the stop (off) of an earlier item (off_order_item_id)
CREATE TABLE IF NOT EXISTS ipd_order_item (
  order_item_id int NOT NULL AUTO_INCREMENT,
  order_id int DEFAULT NULL,
  order_item_type varchar(10) DEFAULT NULL,
  icode varchar(7) DEFAULT NULL,
  order_item_detail varchar(255) DEFAULT NULL,
  off_order_item_id int DEFAULT NULL,
  PRIMARY KEY (order_item_id),
  KEY order_id (order_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
