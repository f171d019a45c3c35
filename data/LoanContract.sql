-- LoanContract: the ContractInfo table that the Loan web service reads.
CREATE TABLE ContractInfo (
  ContractNo NVARCHAR(20) NOT NULL PRIMARY KEY,
  Debit NVARCHAR(40),
  Credit NVARCHAR(40),
  Money INT,
  Period INT,
  Rate FLOAT,
  MonthlyPay FLOAT,
  Mortgage NVARCHAR(40)
);
INSERT INTO ContractInfo VALUES ('2004001', '张三', '中国工商银行', 200000, 10, 5.04, 2125.22, '房产抵押');
INSERT INTO ContractInfo VALUES ('2004002', '李四', '中国建设银行', 150000, 5, 4.77, 2814.91, '担保人保证');
INSERT INTO ContractInfo VALUES ('2004003', '王五', '中国银行', 300000, 20, 5.31, 2031.6, '房产抵押');
