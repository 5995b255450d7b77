-- Velsabex error log database (SQLite), written by Common.Utils.MyException.
-- Column types: DATETIME = DateTime (stored as 'yyyy-MM-dd HH:mm:ss' text), TEXT COLLATE NOCASE = String.

CREATE TABLE tb_ErrorList (
	[Date] DATETIME,
	ErrorMsg TEXT COLLATE NOCASE,
	ErrorMsgDetails TEXT COLLATE NOCASE,
	MachineName TEXT COLLATE NOCASE,
	OSVersion TEXT COLLATE NOCASE,
	UserName TEXT COLLATE NOCASE
);
