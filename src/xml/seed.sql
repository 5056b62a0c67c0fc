-- The first login of a new database: user admin, password admin (change it after the first
-- login). The program adds the other columns of tbl_login on first use.
CREATE TABLE IF NOT EXISTS `tbl_login` (
  `id_user` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Loginname` LONGTEXT NULL,
  `Passwort` LONGTEXT NULL
) CHARACTER SET utf8mb4;
INSERT INTO `tbl_login` (`Loginname`, `Passwort`)
SELECT 'admin', 'admin' FROM DUAL
WHERE NOT EXISTS (SELECT 1 FROM `tbl_login`);
