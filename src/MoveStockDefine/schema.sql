create table sys_part (part_id int, part_no text, part_spec text, default_box_qty int);
create table sys_factory (factory_id int, factory_name text, factory_code text);
create table sys_emp (emp_id int, emp_no text, emp_name text);
create table sys_locate (locate_id int, locate_name text, locate_type text);
create table sys_ht_stock (carton_no text, status text, part_id int, factory_id int, locate_id int,
  update_userid int, order_no text, lot_no text, plan_qty int, qty int, snp_qty int,
  update_ymd text, update_hms text, create_ymd text, create_hms text);
