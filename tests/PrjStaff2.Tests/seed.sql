INSERT INTO 職 VALUES (1, '校長', 1), (2, '教頭', 1), (3, '事務長', 0), (4, '教諭', 0);
INSERT INTO 課程 VALUES (1, '全日制'), (2, '定時制');
INSERT INTO 教科 VALUES (1, '国語'), (2, '数学');
INSERT INTO 学科 VALUES (1, '普通科');
INSERT INTO 校務分掌 VALUES (1, '教務部');
INSERT INTO 学校種別 VALUES (1, '高等学校'), (2, '中学校');
INSERT INTO 職員台帳 (SyokuinID, SyokuID, SyokuinName, SyokuinKana, Birthday, Saiyouday, Genkouday, KateiID, KyoukaID, GakkaID, Gakunen, Class, KoumuID, PostNo, Address, Tel, SchoolTypeID) VALUES
 ('0012', 1, '山田　太郎', 'やまだ　たろう', '1966-05-10', '1990-04-01', '2024-04-01', 1, NULL, NULL, NULL, NULL, NULL, '100-0001', '東京都千代田区1-1', '03-0000-0001', 1),
 ('1001', 4, '佐藤　花子', 'さとう　はなこ', '1980-04-02', '2003-04-01', '2020-04-01', 1, 1, 1, '1', '2', 1, '100-0002', '東京都千代田区2-2', '03-0000-0002', 1),
 ('1002', 4, '鈴木　一郎', 'すずき　いちろう', '1995-07-20', '2018-04-01', '2018-04-01', 2, 2, 1, '2', '1', 1, '100-0003', '東京都千代田区3-3', '03-0000-0003', 2),
 ('2000', 3, '田中　次郎', 'たなか　じろう', '1990-01-15', '2012-04-01', '2022-04-01', 1, NULL, NULL, NULL, NULL, NULL, '100-0004', '東京都千代田区4-4', '03-0000-0004', 1);
INSERT INTO 通勤台帳 (SyokuinID, Kukan1, Tuukin1, Kyori1, Teiki1, Kingaku1, Kukan2, Tuukin2, Kyori2, Teiki2, Kingaku2) VALUES
 ('1001', '自宅～駅', '徒歩', 1.2, NULL, 0, '駅～学校', 'JR', 12.5, '1か月', 8400),
 ('0012', '自宅～学校', '自動車', 8.0, NULL, 4200, NULL, NULL, NULL, NULL, NULL);
INSERT INTO 祝日 (Date, Name) VALUES ('2026-01-01', '元日'), ('2026-01-12', '成人の日'), ('2026-06-30', 'テスト休日'), ('2026-07-20', '海の日'), ('2025-11-03', '文化の日');
INSERT INTO 扶養台帳 VALUES ('1001');
INSERT INTO 児童手当 VALUES ('1001');
INSERT INTO 勤務状況 VALUES ('1001');
INSERT INTO 繰越台帳 VALUES ('1001');
