-- The tables RegionCloner reads and writes, with the columns it uses.
CREATE TABLE IF NOT EXISTS elc_riding (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    rdg_ridingname_1 VARCHAR(255) NOT NULL,
    rdg_datafeedID INT NULL,
    rdg_date DATE NOT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS elc_riding_extras (
    ridingID INT NOT NULL PRIMARY KEY,
    name_broadcast_1 VARCHAR(255) NULL,
    name_line1_1 VARCHAR(255) NULL,
    name_line2_1 VARCHAR(255) NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS elc_riding_watchlist_group (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    isSystem TINYINT NOT NULL DEFAULT 0,
    codeName VARCHAR(64) NOT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS elc_riding_watchlist (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(255) NOT NULL,
    groupID INT NOT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS elc_riding_watchitem (
    listID INT NOT NULL,
    ridingID INT NOT NULL,
    UNIQUE KEY listID_ridingID (listID, ridingID)
) DEFAULT CHARSET=utf8mb4;
