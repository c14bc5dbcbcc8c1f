-- Stand-in schema of the hospital personnel database (db_klsh, executsql_klsh): staff user names and their person id (cid), read by f_mederror.
CREATE DATABASE IF NOT EXISTS db_klsh CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE db_klsh;
-- One CREATE TABLE per table, in alphabetical order; add new tables in their place.

-- staff
CREATE TABLE IF NOT EXISTS personal (
  person_id varchar(13) NOT NULL,
  person_username varchar(50) DEFAULT NULL,
  PRIMARY KEY (person_id),
  KEY person_username (person_username)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
