-- Stand-in for the SMS portal server's data: the demo account and what it sees.
INSERT INTO Account (SYSTEMID, PHONE, PWD, USERNAME, REGTIME, BALANCE, DAY_LIMIT, MONTH_LIMIT, REPORT_FLAG, RANDOM_SEND, ANDROID)
VALUES (1, '13800138000', '123456', '演示帐号', '2024-01-01 09:00:00', 88.5, 500, 10000, '1', 1, 1);

INSERT INTO Notice (ID, NOTICE_CONTENT, NOTICE_FLAG, NOTICE_URL)
VALUES (1, '新春佳节将至，祝您和家人身体健康、万事如意、阖家幸福！', '1', 'http://127.0.0.1/notice.html');

INSERT INTO PhraseGroup (ID, GROUPCODE, GROUPNAME, SORTNO, ADDTIME) VALUES (2, 'JR', '节日祝福', 1, '2024-01-01 09:00:00');
INSERT INTO Phrase (GROUPID, CONTENT) VALUES
 (2, '新年快乐！祝您在新的一年里工作顺利，心想事成。'),
 (2, '中秋月圆，祝您和家人团团圆圆，幸福美满。'),
 (2, '端午安康！愿您生活甜如粽，事业节节高。'),
 (2, '国庆快乐！假期愉快，出行平安。');

INSERT INTO Favourite (PHONE, CONTENT) VALUES
 ('13800138000', '会议改到明天上午十点，请准时参加。'),
 ('13800138000', '您的快递已到，请到门卫处领取。'),
 ('13800138000', '生日快乐！愿你每天都开心。');

INSERT INTO Keyword (WORD) VALUES ('发票'), ('代开'), ('赌博'), ('六合彩');

INSERT INTO RandomNumber (DESTADDR) VALUES
 ('13900000001'), ('13900000002'), ('13900000003'), ('13900000004'),
 ('13900000005'), ('13900000006'), ('13900000007'), ('13900000008');
