CREATE TABLE email (ID COUNTER PRIMARY KEY, 件名 MEMO, 本文 MEMO, 差出人名前 MEMO, 宛先名前 MEMO, UID MEMO, 受信日時 DATETIME, delflag INT);
CREATE TABLE address (ID COUNTER PRIMARY KEY, Email TEXT(255), 名前 TEXT(255));
CREATE TABLE tab (ID COUNTER PRIMARY KEY, tabname TEXT(255));
CREATE TABLE tabkeyword (ID COUNTER PRIMARY KEY, tabid INT, keyword MEMO);
CREATE TABLE account (ID INT PRIMARY KEY, Email TEXT(255), UserName TEXT(255), [Password] MEMO, Hostname TEXT(255), SMTPPort INT, IsSMTPAuth BIT, SMTPUserID TEXT(255), SMTPPass MEMO, PopPort INT);
INSERT INTO account (ID, Email, UserName, [Password], Hostname, SMTPPort, IsSMTPAuth, SMTPUserID, SMTPPass, PopPort) VALUES (1, '', '', '', '', 25, 0, '', '', 110);
