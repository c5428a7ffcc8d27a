CREATE TABLE history (ID COUNTER PRIMARY KEY, 読み TEXT(255), 変換後文字列 TEXT(255), 更新日時 DATETIME);
CREATE TABLE laststring (ID COUNTER PRIMARY KEY, 最後の文字 TEXT(10), 変換後文字列 TEXT(255), cnt INT);
CREATE TABLE userdic (ID COUNTER PRIMARY KEY, 読み TEXT(255), 単語 TEXT(255));
CREATE TABLE settings (キー TEXT(255) PRIMARY KEY, 値 MEMO);
INSERT INTO settings (キー, 値) VALUES ('KeyRaiseClickRase', 'ValueRaiseOnNormalClick');
