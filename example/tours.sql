-- The example's table, loaded by example/run.sh into the SQL Server stand-in's database.
DROP TABLE IF EXISTS example_tour;
CREATE TABLE example_tour (line_no varchar(20) PRIMARY KEY, line_name varchar(50), days int, price numeric(10,2), is_hot boolean);
INSERT INTO example_tour VALUES
  ('EU001', '法国瑞士意大利10日游', 10, 12999.00, true),
  ('JP002', '日本东京大阪6日游', 6, 5899.00, true),
  ('AU003', '澳大利亚新西兰12日游', 12, 18800.00, false),
  ('TH004', '泰国曼谷芭提雅5日游', 5, 3299.00, false);
