create table product(Id int,Name varchar(50),Price int);
insert into product values (1,'Coffee',3),(2,'Tea',2),(3,'Cocoa',4);
