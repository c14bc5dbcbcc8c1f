/*
 * Builds three groups of MySQL tables and fills them with fixed rows. Each method hands one
 * hard-coded SQL script to ConnectionStr. Every script follows the same pattern: turn off foreign
 * key checks, drop each table if it exists, recreate it, then insert literal rows. The three
 * static methods share no state and need no call order. Each call wipes and reseeds only its own
 * tables, so running a method again discards any rows written to those tables since the previous
 * run. The counselling and dose scripts go through ins_phar, while the mr_ script goes through
 * executsql_intra.
 */
namespace PharMS.oi
{
    /// <summary>
    /// Holds no fields or instance members, so any method can be called on its own, repeated, or
    /// skipped without setup.
    /// </summary>
    class C_update_data
    {
        /// <summary>
        /// Recreates the drugcounselling table and the four lookup tables that pair a numeric code
        /// with Thai label text: drugcounselling_head, drugcounselling_result, history_recieve and
        /// recipient. Because every CREATE is preceded by DROP TABLE IF EXISTS, any rows stored
        /// before the call are gone afterwards. The drugcounselling table is left holding exactly
        /// four seeded rows, ids 4, 5, 9 and 10. No FOREIGN KEY clause is declared, so the schema
        /// does not enforce that a drugcounselling value matches a drugcounselling_head row.
        /// </summary>
        public static void create_group_drugconselling()
        {
            // SET FOREIGN_KEY_CHECKS=0 comes first so each DROP TABLE can succeed even if some
            // other table holds a foreign key pointing at it; the setting is per session and stays
            // off on that connection after the script. Explicit ids in every INSERT keep the
            // lookup codes identical on each rebuild, and the quoted numbers are converted by
            // MySQL to int. Each AUTO_INCREMENT value sits one past the largest seeded id, for
            // example drugcounselling_head seeds 1 to 8 with counter 9, so the next generated head
            // row gets id 9. The '0000-00-00 00:00:00' datetimes insert only when the server's
            // sql_mode allows zero dates.
            string sql = @"SET FOREIGN_KEY_CHECKS=0;
-- ----------------------------
-- Table structure for drugcounselling
-- ----------------------------
DROP TABLE IF EXISTS `drugcounselling`;
CREATE TABLE `drugcounselling` (
  `id` int(11) NOT NULL AUTO_INCREMENT,
  `drugcounselling` int(11) DEFAULT NULL,
  `icode` varchar(255) DEFAULT NULL,
  `seq` varchar(255) DEFAULT NULL,
  `hn` varchar(255) DEFAULT NULL,
  `date_counselling` date DEFAULT NULL,
  `time_counselling` datetime DEFAULT NULL,
  `type_person_counselling` varchar(255) DEFAULT NULL,
  `result1` int(255) DEFAULT NULL,
  `note_result1` varchar(255) DEFAULT NULL,
  `result1_user` varchar(255) DEFAULT NULL,
  `resul1t_datetime` datetime DEFAULT NULL,
  `result2` int(255) DEFAULT NULL,
  `note_result2` varchar(255) DEFAULT NULL,
  `result2_user` varchar(255) DEFAULT NULL,
  `resul2t_datetime` datetime DEFAULT NULL,
  `result3` int(255) DEFAULT NULL,
  `note_result3` varchar(255) DEFAULT NULL,
  `result3_user` varchar(255) DEFAULT NULL,
  `resul3t_datetime` datetime DEFAULT NULL,
  `follow` varchar(255) DEFAULT NULL,
  `history_recieve` varchar(255) DEFAULT NULL,
  `type_patient` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`id`)
) ENGINE=InnoDB AUTO_INCREMENT=11 DEFAULT CHARSET=utf8;
-- ----------------------------
-- Records of drugcounselling
-- ----------------------------
INSERT INTO `drugcounselling` VALUES ('4', '1', '1630114', '1', '000000003', '2023-04-11', '0000-00-00 00:00:00', '1', '1', '', 'pharm_user01', '2023-04-11 13:14:34', '0', '', 'pharm_user01', '2023-04-11 13:14:34', '0', '', 'pharm_user01', '2023-04-11 13:14:34', 'Y', '1', 'OPD');
INSERT INTO `drugcounselling` VALUES ('5', '1', '1610004', '1', '000000002', '2023-04-11', '2023-04-11 13:15:36', '1', '2', '', 'pharm_user01', '2023-04-11 13:15:36', '0', '', 'pharm_user01', '2023-04-11 13:15:36', '0', '', '', '2023-04-11 13:15:36', 'Y', '1', 'OPD');
INSERT INTO `drugcounselling` VALUES ('9', '1', '1630114', '1', '000000879', '2023-04-12', '2023-04-12 13:58:31', '1', '1', 'xxx', 'pharm_user01', '2023-04-12 13:58:31', '2', '478', 'pharm_user01', '2023-04-12 13:58:31', '2', 'cdf', 'pharm_user01', '2023-04-12 13:58:31', 'Y', '1', 'IPD');
INSERT INTO `drugcounselling` VALUES ('10', '1', '1620082', '1', '000000256', '2023-05-18', '2023-05-18 12:51:25', '1', '1', '', 'pharm_user01', '2023-05-18 12:51:25', '0', '', '', '0000-00-00 00:00:00', '0', '', '', '0000-00-00 00:00:00', 'Y', '1', 'IPD');
-- ----------------------------
-- Table structure for drugcounselling_head
-- ----------------------------
DROP TABLE IF EXISTS `drugcounselling_head`;
CREATE TABLE `drugcounselling_head` (
  `drugcounselling` int(11) NOT NULL AUTO_INCREMENT,
  `drugcounsellingname` varchar(255) DEFAULT NULL,
  `st` varchar(1) DEFAULT NULL,
  PRIMARY KEY (`drugcounselling`)
) ENGINE=InnoDB AUTO_INCREMENT=9 DEFAULT CHARSET=utf8;
-- ----------------------------
-- Records of drugcounselling_head
-- ----------------------------
INSERT INTO `drugcounselling_head` VALUES ('1', 'ให้คำปรึกษายาฉีด Insulin', null);
INSERT INTO `drugcounselling_head` VALUES ('2', 'ให้คำปรึกษายาฉีด ยาพ่น MDI', null);
INSERT INTO `drugcounselling_head` VALUES ('3', 'ให้คำปรึกษายาฉีด ยาพ่น Accuhaller', null);
INSERT INTO `drugcounselling_head` VALUES ('4', 'ให้คำปรึกษายาฉีด ยาเฉพาะที่', null);
INSERT INTO `drugcounselling_head` VALUES ('5', 'ให้คำปรึกษาการแพ้ยา', null);
INSERT INTO `drugcounselling_head` VALUES ('6', 'ให้คำปรึกษา ADR', null);
INSERT INTO `drugcounselling_head` VALUES ('7', 'ให้คำปรึกษา ผู้ป่วยกลุ่มพิเศษ เช่น อ่านหนังสือไม่ออก', null);
INSERT INTO `drugcounselling_head` VALUES ('8', 'D/C Counselling', null);
-- ----------------------------
-- Table structure for drugcounselling_result
-- ----------------------------
DROP TABLE IF EXISTS `drugcounselling_result`;
CREATE TABLE `drugcounselling_result` (
  `idresult` int(11) NOT NULL AUTO_INCREMENT,
  `result` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`idresult`)
) ENGINE=InnoDB AUTO_INCREMENT=5 DEFAULT CHARSET=utf8;
-- ----------------------------
-- Records of drugcounselling_result
-- ----------------------------
INSERT INTO `drugcounselling_result` VALUES ('1', 'เข้าใจ/ปฏิบัติได้');
INSERT INTO `drugcounselling_result` VALUES ('2', 'เข้าใจ/ปฏิบัติได้ บางส่วน');
INSERT INTO `drugcounselling_result` VALUES ('3', 'ไม่เข้าใจ/ไม่สามารถปฏิบัติได้');
INSERT INTO `drugcounselling_result` VALUES ('4', 'ไม่สามารถติดตามได้');
-- ----------------------------
-- Table structure for history_recieve
-- ----------------------------
DROP TABLE IF EXISTS `history_recieve`;
CREATE TABLE `history_recieve` (
  `idhistory` int(11) NOT NULL AUTO_INCREMENT,
  `history` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`idhistory`)
) ENGINE=InnoDB AUTO_INCREMENT=4 DEFAULT CHARSET=utf8;
-- ----------------------------
-- Records of history_recieve
-- ----------------------------
INSERT INTO `history_recieve` VALUES ('1', 'ครั้งแรก');
INSERT INTO `history_recieve` VALUES ('2', 'เคยได้รับคำแนะนำมาแล้วในโรงพยาบาล');
INSERT INTO `history_recieve` VALUES ('3', 'เคยได้รับคำมาแล้วจากนอกโรงพยาบาล');
-- ----------------------------
-- Table structure for recipient
-- ----------------------------
DROP TABLE IF EXISTS `recipient`;
CREATE TABLE `recipient` (
  `idrecipient` int(255) NOT NULL AUTO_INCREMENT,
  `recipient` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`idrecipient`)
) ENGINE=InnoDB AUTO_INCREMENT=5 DEFAULT CHARSET=utf8;
-- ----------------------------
-- Records of recipient
-- ----------------------------
INSERT INTO `recipient` VALUES ('1', 'ผู้ป่วย');
INSERT INTO `recipient` VALUES ('2', 'ผู้ป่วยและญาติ');
INSERT INTO `recipient` VALUES ('3', 'ญาติ');
INSERT INTO `recipient` VALUES ('4', 'บุคคลอื่น');";

            // The whole multi-statement script is passed as a single string, so the connection
            // behind ins_phar must accept several statements in one command. The method returns
            // nothing and inspects no result, so any failure is surfaced only by whatever ins_phar
            // itself does.
            ConnectionStr.ins_phar(sql);
        }
        /// <summary>
        /// Recreates six mr_ lookup tables: mr_appropiate, mr_drug_source, mr_manage,
        /// mr_order_status, mr_reason and mr_reason_detail. Each has one key column and one text
        /// column, and each is seeded with fixed rows. Unlike the other two methods, this one sends
        /// its script through executsql_intra. These tables are therefore created on whatever
        /// database that helper connects to, which is not necessarily the one ins_phar uses.
        /// </summary>
        public static void create_group_mr()
        {
            // Key types differ from table to table. mr_appropiate uses varchar codes 'Y' and 'N'.
            // mr_reason uses a varchar id holding 'Y', '1' and '2', so its keys compare as text.
            // The rest use int keys. Only mr_manage is AUTO_INCREMENT (seeds 1 to 3, counter 4);
            // every other table needs its key supplied on insert. That is also why
            // mr_reason_detail can store code 0 literally: in an AUTO_INCREMENT column, inserting
            // 0 would normally generate a new id instead. Its codes run 0, 1, 2, 3, 5 with no 4.
            // mr_reason is MyISAM, so it takes no part in transactions.
            string sql = @"SET FOREIGN_KEY_CHECKS=0;
-- ----------------------------
-- Table structure for mr_appropiate
-- ----------------------------
DROP TABLE IF EXISTS `mr_appropiate`;
CREATE TABLE `mr_appropiate` (
  `mr_appropiate` varchar(11) NOT NULL,
  `mr_appropiate_name` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`mr_appropiate`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;
-- ----------------------------
-- Records of mr_appropiate
-- ----------------------------
INSERT INTO `mr_appropiate` VALUES ('N', 'ไม่เหมาะสม');
INSERT INTO `mr_appropiate` VALUES ('Y', 'เหมาะสม');
-- ----------------------------
-- Table structure for mr_drug_source
-- ----------------------------
DROP TABLE IF EXISTS `mr_drug_source`;
CREATE TABLE `mr_drug_source` (
  `mr_drug_source` int(11) NOT NULL,
  `mr_drug_source_name` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`mr_drug_source`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;
-- ----------------------------
-- Records of mr_drug_source
-- ----------------------------
INSERT INTO `mr_drug_source` VALUES ('1', 'มียาโรคเรื้อรังในโรงพยาบาล');
INSERT INTO `mr_drug_source` VALUES ('2', 'มียาโรคเรื่องรังจากสถานพยาบาลอื่น');
INSERT INTO `mr_drug_source` VALUES ('3', 'มียาโรคเรื้อรังในโรงพยาบาลและสถานบริการอื่น');
-- ----------------------------
-- Table structure for mr_manage
-- ----------------------------
DROP TABLE IF EXISTS `mr_manage`;
CREATE TABLE `mr_manage` (
  `mr_manage` int(11) NOT NULL AUTO_INCREMENT,
  `manage` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`mr_manage`)
) ENGINE=InnoDB AUTO_INCREMENT=4 DEFAULT CHARSET=utf8;
-- ----------------------------
-- Records of mr_manage
-- ----------------------------
INSERT INTO `mr_manage` VALUES ('1', 'ผู้ป่วยจัดการเอง');
INSERT INTO `mr_manage` VALUES ('2', 'เข้าระบบโรงพยาบาล');
INSERT INTO `mr_manage` VALUES ('3', 'พยาบาลจัดการบน Ward');
-- ----------------------------
-- Table structure for mr_order_status
-- ----------------------------
DROP TABLE IF EXISTS `mr_order_status`;
CREATE TABLE `mr_order_status` (
  `mr_order_status` int(11) NOT NULL,
  `mr_order_status_name` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`mr_order_status`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;
-- ----------------------------
-- Records of mr_order_status
-- ----------------------------
INSERT INTO `mr_order_status` VALUES ('1', 'Cont');
INSERT INTO `mr_order_status` VALUES ('2', 'Change');
INSERT INTO `mr_order_status` VALUES ('3', 'Off');
INSERT INTO `mr_order_status` VALUES ('4', 'Hold');
-- ----------------------------
-- Table structure for mr_reason
-- ----------------------------
DROP TABLE IF EXISTS `mr_reason`;
CREATE TABLE `mr_reason` (
  `id` varchar(255) COLLATE utf8_unicode_ci NOT NULL DEFAULT '',
  `reason_mr` varchar(255) COLLATE utf8_unicode_ci DEFAULT NULL,
  PRIMARY KEY (`id`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci;
-- ----------------------------
-- Records of mr_reason
-- ----------------------------
INSERT INTO `mr_reason` VALUES ('Y', 'Print');
INSERT INTO `mr_reason` VALUES ('1', '-');
INSERT INTO `mr_reason` VALUES ('2', 'ok');
-- ----------------------------
-- Table structure for mr_reason_detail
-- ----------------------------
DROP TABLE IF EXISTS `mr_reason_detail`;
CREATE TABLE `mr_reason_detail` (
  `mr_reason` int(11) NOT NULL,
  `mr_reason_detail` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`mr_reason`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;
-- ----------------------------
-- Records of mr_reason_detail
-- ----------------------------
INSERT INTO `mr_reason_detail` VALUES ('0', 'ผู้ป่วยใช้ยาเอง');
INSERT INTO `mr_reason_detail` VALUES ('1', 'NPO');
INSERT INTO `mr_reason_detail` VALUES ('2', 'ADR');
INSERT INTO `mr_reason_detail` VALUES ('3', 'DTX');
INSERT INTO `mr_reason_detail` VALUES ('5', 'พยาบาลบริหาร');";

            // Same single-string, many-statement requirement as the counselling script, but routed
            // through executsql_intra's connection; the method checks no result.
            ConnectionStr.executsql_intra(sql);
        }
        /// <summary>
        /// Recreates t_dose_tb, which maps a drug name and a body-weight band to two free-text dose
        /// strings, normal_dose and kidney_dose. Existing rows are dropped and replaced by the
        /// fixed set below. The doses are stored as text, not as numbers, so nothing in this table
        /// computes a dose from weight. The script is sent through ins_phar, like the counselling
        /// group.
        /// </summary>
        public static void create_tb_dose()
        {
            // bw_min and bw_max are varchar(50), so a lookup that compares them as strings orders
            // '81' before '9'; numeric matching needs a cast such as CAST(bw_min AS UNSIGNED).
            // Traced numerically, a 65 kg patient on rifampicin falls in the '60' to '69' band,
            // selecting id 16 and normal_dose 'rifampicin(300)  2 X hs(Dose 8-12 mg/kg/day)'. Rows
            // 177 to 180 and 194 to 199 use a different layout: an empty drugname, the whole band
            // written as text in bw_min (for example '38-49' or '>= 50'), and bw_max set to NULL.
            // Row 200 holds only NULLs. The table is MyISAM, and its counter starts at 201, one
            // past the largest seeded id.
            string sql = @"SET FOREIGN_KEY_CHECKS=0;
-- ----------------------------
-- Table structure for t_dose_tb
-- ----------------------------
DROP TABLE IF EXISTS `t_dose_tb`;
CREATE TABLE `t_dose_tb` (
  `id` int(11) NOT NULL AUTO_INCREMENT,
  `drugname` varchar(255) COLLATE utf8_unicode_ci DEFAULT NULL,
  `bw_min` varchar(50) COLLATE utf8_unicode_ci DEFAULT NULL,
  `bw_max` varchar(50) COLLATE utf8_unicode_ci DEFAULT NULL,
  `normal_dose` varchar(200) COLLATE utf8_unicode_ci DEFAULT NULL,
  `kidney_dose` varchar(200) COLLATE utf8_unicode_ci DEFAULT NULL,
  PRIMARY KEY (`id`)
) ENGINE=MyISAM AUTO_INCREMENT=201 DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci;
-- ----------------------------
-- Records of t_dose_tb
-- ----------------------------
INSERT INTO `t_dose_tb` VALUES ('1', 'isoniazid', '0', '37', '4-6 mg/kg/day max 300 mg/day(Dose 4-6 mg/kg/day)', '4-6 mg/kg/day max 300 mg/day');
INSERT INTO `t_dose_tb` VALUES ('2', 'isoniazid', '38', '49', 'isoniazid(100) 3 x hs(Dose 4-6 mg/kg/day)', 'isoniazid(100) 3 x hs');
INSERT INTO `t_dose_tb` VALUES ('3', 'isoniazid', '50', '59', 'isoniazid(100) 3 x hs(Dose 4-6 mg/kg/day)', 'isoniazid(100) 3 x hs');
INSERT INTO `t_dose_tb` VALUES ('4', 'isoniazid', '56', '69', 'isoniazid(100) 3 x hs(Dose 4-6 mg/kg/day)', 'isoniazid(100) 3 x hs');
INSERT INTO `t_dose_tb` VALUES ('5', 'isoniazid', '70', '80', 'isoniazid(100) 3 x hs(Dose 4-6 mg/kg/day)', 'isoniazid(100) 3 x hs');
INSERT INTO `t_dose_tb` VALUES ('6', 'isoniazid', '81', '200', 'isoniazid(100) 3 x hs(Dose 4-6 mg/kg/day)', 'isoniazid(100) 3 x hs');
INSERT INTO `t_dose_tb` VALUES ('13', 'rifampicin', '0', '37', 'rifampicin(300)  1 X hs(Dose 8-12 mg/kg/day)', 'rifampicin(300)  1 X hs');
INSERT INTO `t_dose_tb` VALUES ('14', 'rifampicin', '38', '49', 'rifampicin(450)  1 X hs(Dose 8-12 mg/kg/day)', 'rifampicin(450)  1 X hs');
INSERT INTO `t_dose_tb` VALUES ('15', 'rifampicin', '50', '59', 'rifampicin(300)  2 X hs(Dose 8-12 mg/kg/day)', 'rifampicin(300)  2 X hs');
INSERT INTO `t_dose_tb` VALUES ('16', 'rifampicin', '60', '69', 'rifampicin(300)  2 X hs(Dose 8-12 mg/kg/day)', 'rifampicin(300)  2 X hs');
INSERT INTO `t_dose_tb` VALUES ('17', 'rifampicin', '70', '80', 'rifampicin(300)  2 X hs(Dose 8-12 mg/kg/day)', 'rifampicin(300)  2 X hs');
INSERT INTO `t_dose_tb` VALUES ('18', 'rifampicin', '81', '200', 'rifampicin(300)  2 X hs(Dose 8-12 mg/kg/day)', 'rifampicin(300)  2 X hs');
INSERT INTO `t_dose_tb` VALUES ('37', 'pyrazinamide', '0', '37', 'pyrazinamide(500) 2x1(Dose 20-30 mg/kg/day)', 'pyrazinamide(500) 2x1 วันเว้นวัน');
INSERT INTO `t_dose_tb` VALUES ('38', 'pyrazinamide', '38', '49', 'pyrazinamide(500) 2x1(Dose 20-30 mg/kg/day)', 'pyrazinamide(500) 2x1 วันเว้นวัน');
INSERT INTO `t_dose_tb` VALUES ('39', 'pyrazinamide', '50', '59', 'Pyrazinamide(500) 3x1 hs(Dose 20-30 mg/kg/day)', 'Pyrazinamide(500) 3x1 hs  วันเว้นวัน');
INSERT INTO `t_dose_tb` VALUES ('40', 'pyrazinamide', '60', '69', 'Pyrazinamide(500) 3+1/2x1 hs(Dose 20-30 mg/kg/day)', 'Pyrazinamide(500) 3+1/2x1 hs  วันเว้นวัน');
INSERT INTO `t_dose_tb` VALUES ('41', 'pyrazinamide', '70', '80', 'Pyrazinamide(500) 3+1/2 - 4 x1 hs(Dose 20-30 mg/kg/day)', 'Pyrazinamide(500) 3+1/2 - 4 x1 hs วันเว้นวัน');
INSERT INTO `t_dose_tb` VALUES ('42', 'pyrazinamide', '81', '200', 'Pyrazinamide(500) 4x1 hs(Dose 20-30 mg/kg/day)', 'Pyrazinamide(500) 4x1 hs  วันเว้นวัน');
INSERT INTO `t_dose_tb` VALUES ('49', 'ethambutol', '0', '37', 'Ethambutol(400)1½ x 1 hs(Dose 15-20 mg/kg/day)', 'Ethambutol(400)1½ x 1 hs วันเว้นวัน \n\n1½ x 1 hs \nวันเว้นวัน');
INSERT INTO `t_dose_tb` VALUES ('50', 'ethambutol', '38', '49', 'Ethambutol(400) 2 x 1 hs(Dose 15-20 mg/kg/day)', 'Ethambutol(400) 2 x 1 hs วันเว้นวัน');
INSERT INTO `t_dose_tb` VALUES ('51', 'ethambutol', '50', '59', 'Ethambutol(500) 2 x 1 hs(Dose 15-20 mg/kg/day)', 'Ethambutol(500) 2 x 1 hs วันเว้นวัน');
INSERT INTO `t_dose_tb` VALUES ('52', 'ethambutol', '60', '69', 'Ethambutol(400) 3 x 1 hs(Dose 15-20 mg/kg/day)', 'Ethambutol(400) 3 x 1 hs วันเว้นวัน');
INSERT INTO `t_dose_tb` VALUES ('53', 'ethambutol', '70', '80', 'Ethambutol(400) 3 x 1 hs(Dose 15-20 mg/kg/day)', 'Ethambutol(400) 3 x 1 hs วันเว้นวัน');
INSERT INTO `t_dose_tb` VALUES ('54', 'ethambutol', '81', '200', 'Ethambutol(400) 4 x 1 hs(Dose 15-20 mg/kg/day)', 'Ethambutol(400) 4 x 1 hs วันเว้นวัน');
INSERT INTO `t_dose_tb` VALUES ('79', 'ofloxacin', '0', '37', 'Ofloxacin(200) 2x1 hs(Dose 12-15 mg/kg/day)', 'Ofloxacin(200) 2x1 hs วัน เว้น วัน');
INSERT INTO `t_dose_tb` VALUES ('80', 'ofloxacin', '38', '49', 'Ofloxacin(200) 3x1 hs(Dose 12-15 mg/kg/day)', 'Ofloxacin(200) 3x1 hs วัน เว้น วัน');
INSERT INTO `t_dose_tb` VALUES ('81', 'ofloxacin', '50', '59', 'Ofloxacin(200) 4x1 hs(Dose 12-15 mg/kg/day)', 'Ofloxacin(200) 4x1 hs วัน เว้น วัน');
INSERT INTO `t_dose_tb` VALUES ('82', 'ofloxacin', '60', '69', 'Ofloxacin(200) 4x1 hs(Dose 12-15 mg/kg/day)', 'Ofloxacin(200) 4x1 hs วัน เว้น วัน');
INSERT INTO `t_dose_tb` VALUES ('83', 'ofloxacin', '70', '80', 'Ofloxacin(200) 4x1 hs(Dose 12-15 mg/kg/day)', 'Ofloxacin(200) 4x1 hs วัน เว้น วัน');
INSERT INTO `t_dose_tb` VALUES ('84', 'ofloxacin', '81', '200', 'Ofloxacin(200) 4x1 hs(Dose 12-15 mg/kg/day)', 'Ofloxacin(200) 4x1 hs วัน เว้น วัน');
INSERT INTO `t_dose_tb` VALUES ('97', 'cycloserine', '0', '37', 'Cycloserine(250) 1x2 pc', 'Cycloserine(250) 1x1 hs ทุกวัน');
INSERT INTO `t_dose_tb` VALUES ('98', 'cycloserine', '38', '49', 'Cycloserine(250) 1x2 pc', 'Cycloserine(250) 1x1 hs ทุกวัน');
INSERT INTO `t_dose_tb` VALUES ('99', 'cycloserine', '50', '59', 'Cycloserine(250) 1x1 pc เช้าและ2x1 hs', 'Cycloserine(250) 1x1 hs ทุกวัน');
INSERT INTO `t_dose_tb` VALUES ('100', 'cycloserine', '60', '69', 'Cycloserine(250) 1x1 pc เช้าและ2x1 hs', 'Cycloserine(250) 1x1 hs ทุกวัน');
INSERT INTO `t_dose_tb` VALUES ('101', 'cycloserine', '70', '80', 'Cycloserine(250) 1x1 pc เช้าและ2x1 hs', 'Cycloserine(250) 1x1 hs ทุกวัน');
INSERT INTO `t_dose_tb` VALUES ('102', 'cycloserine', '81', '200', 'Cycloserine(250) 1x1 pc เช้าและ2x1 hs', 'Cycloserine(250) 1x1 hs ทุกวัน');
INSERT INTO `t_dose_tb` VALUES ('109', 'ethionamide', '0', '37', 'Ethionamide(250)  1x2 เช้าและ hs ทุกวัน', 'Ethionamide(250)  1x2 เช้าและ hs ทุกวัน');
INSERT INTO `t_dose_tb` VALUES ('110', 'ethionamide', '37', '49', 'Ethionamide(250)  1x2 เช้าและ hs ทุกวัน', 'Ethionamide(250)  1x2 เช้าและ hs ทุกวัน');
INSERT INTO `t_dose_tb` VALUES ('111', 'ethionamide', '50', '59', 'Ethionamide(250) 1x1 pc เช้า และ 2x1 hs', 'Ethionamide(250)  1x2 เช้าและ hs ทุกวัน');
INSERT INTO `t_dose_tb` VALUES ('112', 'ethionamide', '60', '69', 'Ethionamide(250) 1x1 pc เช้า และ 2x1 hs', 'Ethionamide(250)  1x2 เช้าและ hs ทุกวัน');
INSERT INTO `t_dose_tb` VALUES ('113', 'ethionamide', '70', '80', 'Ethionamide(250) 1x1 pc เช้า และ 2x1 hs', 'Ethionamide(250)  1x2 เช้าและ hs ทุกวัน');
INSERT INTO `t_dose_tb` VALUES ('114', 'ethionamide', '81', '200', 'Ethionamide(250) 1x1 pc เช้า และ 2x1 hs', 'Ethionamide(250)  1x2 เช้าและ hs ทุกวัน');
INSERT INTO `t_dose_tb` VALUES ('121', '', '0', '37', 'PAS(1g)  4x2 pc เช้า-hs', 'PAS 8 gm');
INSERT INTO `t_dose_tb` VALUES ('122', '', '38', '49', 'PAS(1g)  5x2 pc เช้า-hs', 'PAS 10 gm');
INSERT INTO `t_dose_tb` VALUES ('123', '', '50', '59', 'PAS(1g)  6x2 pc เช้า-hs', 'PAS 12 gm');
INSERT INTO `t_dose_tb` VALUES ('124', '', '60', '69', 'PAS(1g)  6x2 pc เช้า-hs', 'PAS 12 gm');
INSERT INTO `t_dose_tb` VALUES ('125', '', '70', '80', 'PAS(1g)  6x2 pc เช้า-hs', 'PAS 12 gm');
INSERT INTO `t_dose_tb` VALUES ('126', '', '81', '200', 'PAS(1g)  6x2 pc เช้า-hs', 'PAS 12 gm');
INSERT INTO `t_dose_tb` VALUES ('145', '', '30', '37', 'Rifafour 2X1', 'ไม่แนะนำให้ใช้ยาสูตรรวมให้ใช้ยาแยกเม็ดตามน้ำหนักจริง');
INSERT INTO `t_dose_tb` VALUES ('146', '', '38', '54', 'Rifafour 3X1', 'ไม่แนะนำให้ใช้ยาสูตรรวมให้ใช้ยาแยกเม็ดตามน้ำหนักจริง');
INSERT INTO `t_dose_tb` VALUES ('147', '', '55', '71', 'Rifafour 4X1', 'ไม่แนะนำให้ใช้ยาสูตรรวมให้ใช้ยาแยกเม็ดตามน้ำหนักจริง');
INSERT INTO `t_dose_tb` VALUES ('148', '', '72', '200', 'Rifafour 5X1', 'ไม่แนะนำให้ใช้ยาสูตรรวมให้ใช้ยาแยกเม็ดตามน้ำหนักจริง');
INSERT INTO `t_dose_tb` VALUES ('149', 'streptomycin', '0', '37', 'Streptomycin 500 mg IM OD เฉพาะวันจันทร์-ศุกร์(Dose 15 mg/kg/day)', '15mg/kg/day ทุก 48 ชม. หรือ สัปดาห์ละ 3 ครั้ง');
INSERT INTO `t_dose_tb` VALUES ('150', 'streptomycin', '38', '49', 'Streptomycin 600-750 mg IM OD เฉพาะวันจันทร์-ศุกร์(Dose 15 mg/kg/day)', '15mg/kg/day ทุก 48 ชม. หรือ สัปดาห์ละ 3 ครั้ง');
INSERT INTO `t_dose_tb` VALUES ('151', 'streptomycin', '50', '59', 'Streptomycin 1 g IM OD เฉพาะวันจันทร์-ศุกร์(Dose 15 mg/kg/day)', '15mg/kg/day ทุก 48 ชม. หรือ สัปดาห์ละ 3 ครั้ง');
INSERT INTO `t_dose_tb` VALUES ('152', 'streptomycin', '60', '69', 'Streptomycin 1 g IM OD เฉพาะวันจันทร์-ศุกร์(Dose 15 mg/kg/day)', '15mg/kg/day ทุก 48 ชม. หรือ สัปดาห์ละ 3 ครั้ง');
INSERT INTO `t_dose_tb` VALUES ('153', 'streptomycin', '70', '80', 'Streptomycin 1 g IM OD เฉพาะวันจันทร์-ศุกร์(Dose 15 mg/kg/day)', '15mg/kg/day ทุก 48 ชม. หรือ สัปดาห์ละ 3 ครั้ง');
INSERT INTO `t_dose_tb` VALUES ('154', 'streptomycin', '81', '200', 'Streptomycin 1 g IM OD เฉพาะวันจันทร์-ศุกร์(Dose 15 mg/kg/day)', '15mg/kg/day ทุก 48 ชม. หรือ สัปดาห์ละ 3 ครั้ง');
INSERT INTO `t_dose_tb` VALUES ('161', 'kanamycin', '0', '37', 'kanamycin 500 mg IM OD เฉพาะวันจันทร์-ศุกร์', '15mg/kg/day ทุก 48 ชม. หรือ สัปดาห์ละ 3 ครั้ง');
INSERT INTO `t_dose_tb` VALUES ('162', 'kanamycin', '38', '49', 'kanamycin 600-750 mg IM OD เฉพาะวันจันทร์-ศุกร์', '15mg/kg/day ทุก 48 ชม. หรือ สัปดาห์ละ 3 ครั้ง');
INSERT INTO `t_dose_tb` VALUES ('163', 'kanamycin', '50', '59', 'kanamycin 1 g IM OD เฉพาะวันจันทร์-ศุกร์', '15mg/kg/day ทุก 48 ชม. หรือ สัปดาห์ละ 3 ครั้ง');
INSERT INTO `t_dose_tb` VALUES ('164', 'kanamycin', '60', '69', 'kanamycin 1 g IM OD เฉพาะวันจันทร์-ศุกร์', '15mg/kg/day ทุก 48 ชม. หรือ สัปดาห์ละ 3 ครั้ง');
INSERT INTO `t_dose_tb` VALUES ('165', 'kanamycin', '70', '80', 'kanamycin 1 g IM OD เฉพาะวันจันทร์-ศุกร์', '15mg/kg/day ทุก 48 ชม. หรือ สัปดาห์ละ 3 ครั้ง');
INSERT INTO `t_dose_tb` VALUES ('166', 'kanamycin', '81', '200', 'kanamycin 1 g IM OD เฉพาะวันจันทร์-ศุกร์', '15mg/kg/day ทุก 48 ชม. หรือ สัปดาห์ละ 3 ครั้ง');
INSERT INTO `t_dose_tb` VALUES ('200', null, null, null, null, null);
INSERT INTO `t_dose_tb` VALUES ('177', '', '=< 49', null, 'Rifinah - 150 3x1 hs เท่านั้น', 'Rifinah - 150 3x1 hs เท่านั้น');
INSERT INTO `t_dose_tb` VALUES ('178', '', '=< 49', null, 'Rifinah - 150 3x1 hs เท่านั้น', 'Rifinah - 150 3x1 hs เท่านั้น');
INSERT INTO `t_dose_tb` VALUES ('179', '', '>= 50', null, 'Rifinah - 300 2x1 hs เท่านั้น', 'Rifinah - 300 2x1 hs เท่านั้น');
INSERT INTO `t_dose_tb` VALUES ('180', '', '>= 50', null, 'Rifinah - 300 2x1 hs เท่านั้น', 'Rifinah - 300 2x1 hs เท่านั้น');
INSERT INTO `t_dose_tb` VALUES ('194', '', '<37', null, 'PAS(1g)  4x2 pc เช้า-hs', 'PAS 8 gm');
INSERT INTO `t_dose_tb` VALUES ('195', '', '38-49', null, 'PAS(1g)  5x2 pc เช้า-hs', 'PAS 10 gm');
INSERT INTO `t_dose_tb` VALUES ('196', '', '50-59', null, 'PAS(1g)  6x2 pc เช้า-hs', 'PAS 12 gm');
INSERT INTO `t_dose_tb` VALUES ('197', '', '60-69', null, 'PAS(1g)  6x2 pc เช้า-hs', 'PAS 12 gm');
INSERT INTO `t_dose_tb` VALUES ('198', '', '70-79', null, 'PAS(1g)  6x2 pc เช้า-hs', 'PAS 12 gm');
INSERT INTO `t_dose_tb` VALUES ('199', '', '>80', null, 'PAS(1g)  6x2 pc เช้า-hs', 'PAS 12 gm');";

            // Shares ins_phar with the counselling script, so both depend on that helper accepting
            // many statements in one string; nothing is returned or checked here.
            ConnectionStr.ins_phar(sql);

        }
    }
}
