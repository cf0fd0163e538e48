insert into sys_part values (10, 'PN''1', 'Bolt', 50), (20, 'PN-2', 'Nut', 100);
insert into sys_factory values (1, 'Plant One', 'F1');
insert into sys_emp values (7, 'E07', 'Ann Lee');
insert into sys_locate values (3, 'Rack 3', 'R');
insert into sys_ht_stock values ('C1', 'A', 10, 1, 3, 7, 'O1', 'L1', 5, 5, 50, '', '', '', ''),
  ('C2', 'B', 20, 1, 3, 7, 'O2', 'L2', 9, 8, 100, '20261211', '0900', '20261211', '0900');
