-- The empty database template. db/base.dll is made from this file:
--   rm -f db/base.dll && sqlite3 db/base.dll < db/schema.sql
-- Only the tables and columns the code names in plain text; tables whose names are hidden are
-- not guessed.
CREATE TABLE appSettings (
    appRev INTEGER,
    isUsePush INTEGER,
    isShowNp INTEGER,
    npName TEXT,
    npLink TEXT,
    isDisabletipsTimes,
    isArchiveLogs,
    isUpdatePlugin,
    processWhiteList,
    adJS
);
INSERT INTO appSettings (appRev, isUsePush, isShowNp, npName, npLink) VALUES (20190306, 0, 0, '', '');

CREATE TABLE bookmark (
    autoStart TEXT,
    openApp TEXT,
    afterRunProcess
);

CREATE TABLE lineItems (
    idleTime
);

CREATE TABLE T_00 (
    id INTEGER PRIMARY KEY,
    async_title INTEGER,
    clipboard INTEGER,
    connect_pw INTEGER,
    connect_pw_hash TEXT,
    connect_pw_salt TEXT,
    app_pw INTEGER,
    app_pw_hash TEXT,
    app_pw_salt TEXT,
    app_fw_timeout INTEGER,
    ssh INTEGER,
    ssh_host TEXT,
    ssh_id TEXT,
    user_id TEXT,
    user_pw TEXT,
    color_depth TEXT,
    use_screen INTEGER,
    set_screen INTEGER,
    retry_interval INTEGER,
    user_memo TEXT,
    user_group_name TEXT
);
INSERT INTO T_00 (id) VALUES (1);
