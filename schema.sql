-- PrjStaff2 のデータベース。初回起動時にこのファイルから作成します。
-- 日付は DATE 列に yyyy-MM-dd の文字列で保存します。
CREATE TABLE 職員台帳 (
    SyokuinID TEXT PRIMARY KEY,
    SortID INTEGER,
    SyokuID INTEGER,
    SyokuinName TEXT,
    SyokuinKana TEXT,
    Birthday DATE,
    Saiyouday DATE,
    Genkouday DATE,
    KateiID INTEGER,
    KyoukaID INTEGER,
    GakkaID INTEGER,
    Gakunen TEXT,
    Class TEXT,
    KoumuID INTEGER,
    Menkyo TEXT,
    Bikou TEXT,
    PostNo TEXT,
    Address TEXT,
    Tel TEXT,
    SchoolTypeID INTEGER
);

-- SortID は職員番号を数値にしたもの（数字でなければ空）。
CREATE TRIGGER 職員台帳_SortID_Insert AFTER INSERT ON 職員台帳
BEGIN
    UPDATE 職員台帳 SET SortID = CASE WHEN NEW.SyokuinID GLOB '[0-9]*' AND NOT NEW.SyokuinID GLOB '*[^0-9]*'
        THEN CAST(NEW.SyokuinID AS INTEGER) END WHERE SyokuinID = NEW.SyokuinID;
END;
CREATE TRIGGER 職員台帳_SortID_Update AFTER UPDATE OF SyokuinID ON 職員台帳
BEGIN
    UPDATE 職員台帳 SET SortID = CASE WHEN NEW.SyokuinID GLOB '[0-9]*' AND NOT NEW.SyokuinID GLOB '*[^0-9]*'
        THEN CAST(NEW.SyokuinID AS INTEGER) END WHERE SyokuinID = NEW.SyokuinID;
END;

CREATE TABLE 職 (ID INTEGER PRIMARY KEY, SyokuMei TEXT, KateiAllFlag BOOLEAN NOT NULL DEFAULT 0);
CREATE TABLE 課程 (ID INTEGER PRIMARY KEY, Katei TEXT);
CREATE TABLE 教科 (ID INTEGER PRIMARY KEY, Kyouka TEXT);
CREATE TABLE 学科 (ID INTEGER PRIMARY KEY, Gakka TEXT);
CREATE TABLE 校務分掌 (ID INTEGER PRIMARY KEY, KoumuBunsyou TEXT);
CREATE TABLE 学校種別 (ID INTEGER PRIMARY KEY, SchoolType TEXT);

CREATE TABLE 祝日 (Date DATE, Name TEXT);

CREATE TABLE 通勤台帳 (
    SyokuinID TEXT PRIMARY KEY,
    Kukan1 TEXT, Tuukin1 TEXT, Kyori1 REAL, Teiki1 TEXT, Kingaku1 INTEGER,
    Kukan2 TEXT, Tuukin2 TEXT, Kyori2 REAL, Teiki2 TEXT, Kingaku2 INTEGER,
    Kukan3 TEXT, Tuukin3 TEXT, Kyori3 REAL, Teiki3 TEXT, Kingaku3 INTEGER,
    Kukan4 TEXT, Tuukin4 TEXT, Kyori4 REAL, Teiki4 TEXT, Kingaku4 INTEGER,
    Kukan5 TEXT, Tuukin5 TEXT, Kyori5 REAL, Teiki5 TEXT, Kingaku5 INTEGER
);

CREATE TABLE 扶養台帳 (SyokuinID TEXT);
CREATE TABLE 児童手当 (SyokuinID TEXT);
CREATE TABLE 勤務状況 (SyokuinID TEXT);
CREATE TABLE 繰越台帳 (SyokuinID TEXT);

-- 職員台帳年齢: 台帳の全列に教科名と、印刷メニューが計算して入れる年数の列（整数）を加えたもの。
-- 職員年数は行を持たず、年数の列に型を与えるだけの表。
CREATE TABLE 職員年数 (Nenrei INTEGER, SaiyouNensuu INTEGER, GenkouNensuu INTEGER);
CREATE VIEW 職員台帳年齢 AS
SELECT 職員台帳.*, 教科.Kyouka AS Kyouka, 職員年数.*
FROM 職員台帳 LEFT JOIN 教科 ON 教科.ID = 職員台帳.KyoukaID LEFT JOIN 職員年数 ON 0;
