-- 本地数据库结构，由同步服务从云端填充。
CREATE TABLE t_project (
    project_id INTEGER PRIMARY KEY,
    project_name TEXT NOT NULL
);

CREATE TABLE t_building (
    building_id INTEGER PRIMARY KEY,
    project_id INTEGER NOT NULL,
    building_name TEXT NOT NULL
);

CREATE TABLE t_charge_list (
    charge_list_id INTEGER PRIMARY KEY,
    project_id INTEGER NOT NULL,
    building_id INTEGER NOT NULL,
    unit_id INTEGER NOT NULL,
    unit_name TEXT NOT NULL,
    unit_info TEXT NOT NULL,
    cus_name TEXT NOT NULL DEFAULT '',
    charge_month INTEGER NOT NULL,
    charge_amount REAL NOT NULL DEFAULT 0,
    liquidated_damages REAL NOT NULL DEFAULT 0,
    preferential_amount REAL NOT NULL DEFAULT 0,
    status TEXT NOT NULL DEFAULT '未交清',
    pay_date TEXT,
    pay_type TEXT,
    pay_remark TEXT,
    is_sync INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE t_charge_record (
    charge_record_id INTEGER PRIMARY KEY,
    charge_item_id INTEGER NOT NULL,
    charge_item_name TEXT NOT NULL,
    charge_month INTEGER NOT NULL,
    unit_id INTEGER NOT NULL,
    unit_name TEXT NOT NULL,
    charge_quantity TEXT NOT NULL DEFAULT '',
    single_price TEXT NOT NULL DEFAULT '',
    charge_val REAL NOT NULL DEFAULT 0,
    charge_amount REAL NOT NULL DEFAULT 0,
    pay_amount REAL NOT NULL DEFAULT 0,
    preferential_amount REAL NOT NULL DEFAULT 0,
    liquidated_damages REAL NOT NULL DEFAULT 0,
    status TEXT NOT NULL DEFAULT '未交清',
    pay_date TEXT,
    is_sync INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE t_wordbook (
    group_code TEXT NOT NULL,
    s_key TEXT NOT NULL,
    s_desc TEXT NOT NULL
);

CREATE TABLE t_config (
    c_key TEXT PRIMARY KEY,
    c_value TEXT
);

INSERT INTO t_wordbook(group_code, s_key, s_desc) VALUES ('pay_state', '未交清', '未交清');
INSERT INTO t_wordbook(group_code, s_key, s_desc) VALUES ('pay_state', '已交清', '已交清');
INSERT INTO t_config(c_key, c_value) VALUES ('currentVersion', '1');
