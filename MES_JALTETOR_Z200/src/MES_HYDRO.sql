-- Local settings of the station (MES_HYDRO.sdf): one row, a column for each name in the form's Config struct.
CREATE TABLE CONFIG (
    DB_IP TEXT,
    DB_ID TEXT,
    DB_PWD TEXT,
    DB_NAME TEXT,
    USE_PROC_NAME TEXT,
    UNIT_CD TEXT,
    WC_MGR TEXT,
    USE_LOG_YN TEXT,
    FOLDER_NAME TEXT,
    FILE_EXT TEXT,
    PLANT_CD TEXT,
    WC_CODE TEXT,
    PRINT_NAME TEXT,
    XGAB TEXT,
    YGAB TEXT
);
INSERT INTO CONFIG VALUES ('127.0.0.1', 'sa', 'mes', 'MES_HYDRO', 'MES_JALTETOR_Z200', 'Z2', 'Z200', 'Y', 'Data', '.txt', 'P100', 'WC01', 'PRINTER1', '0', '0');
