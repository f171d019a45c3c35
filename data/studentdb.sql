-- studentdb: the Score table that the score query form (WinForm2) reads.
CREATE TABLE Score (
  ID INTEGER PRIMARY KEY,
  Class VARCHAR(20),
  CourseID VARCHAR(10),
  CourseName VARCHAR(30),
  Other VARCHAR(50),
  Scores INTEGER,
  StudentID VARCHAR(10),
  StudentName VARCHAR(10)
);
INSERT INTO Score (Class, CourseID, CourseName, Other, Scores, StudentID, StudentName) VALUES
  ('计算机01', 'C001', '数据库原理', '', 85, '2001001', '张三'),
  ('计算机01', 'C002', '程序设计', '', 78, '2001001', '张三'),
  ('计算机01', 'C001', '数据库原理', '', 92, '2001002', '李四'),
  ('计算机01', 'C003', '高等数学', '补考', 60, '2001002', '李四'),
  ('计算机02', 'C001', '数据库原理', '', 74, '2002001', '王五'),
  ('计算机02', 'C002', '程序设计', '', 88, '2002001', '王五'),
  ('数学01', 'C003', '高等数学', '', 95, '2003001', '赵六'),
  ('数学01', 'C002', '程序设计', '', 67, '2003001', '赵六');
