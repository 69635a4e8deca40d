-- Tables of the rented-house register, made when the database file is new.
create table HouseList (
    [Id] integer primary key autoincrement,
    [DataType] integer not null default 1,
    [Title] text not null default '',
    [Content] text not null default '',
    [RoomCount] integer not null default 0,
    [OfficeCount] integer not null default 0,
    [ToiletCount] integer not null default 0,
    [BalconyCount] integer not null default 0,
    [CookromCount] integer not null default 0,
    [AreaName] text not null default '',
    [CommName] text not null default '',
    [UserDefineCode] text not null default '',
    [Wymc] text not null default '',
    [HouseOri] text not null default '',
    [Price] real not null default 0,
    [HouseAge] integer not null default 0,
    [BuildArea] real not null default 0,
    [UseArea] real not null default 0,
    [ProFloor] integer not null default 0,
    [FloorNum] integer not null default 0,
    [FitmentType] text not null default '',
    [Address] text not null default ''
);

create table HasRentedHouse (
    [HasRentedHouseId] integer primary key autoincrement,
    [HouseId] integer not null,
    [RentTime] datetime not null,
    [MaturityTime] datetime not null,
    [PayCycleOfMonth] integer not null default 1,
    [Advance] integer not null default 0,
    [AdvanceType] integer not null default 0,
    [Remarks] text,
    [LastRemindTime] datetime,
    [AddTime] datetime not null
);

-- The part of the program that collects houses is not in this project, so two houses stand in
-- the list to let a new user record a lease.
insert into HouseList ([Title], [RoomCount], [OfficeCount], [ToiletCount], [AreaName], [Price], [BuildArea], [UseArea], [ProFloor], [FloorNum], [Address])
    values ('示例房源一', 2, 1, 1, '示例小区', 1800, 80, 70, 3, 6, '示例路1号');
insert into HouseList ([Title], [RoomCount], [OfficeCount], [ToiletCount], [AreaName], [Price], [BuildArea], [UseArea], [ProFloor], [FloorNum], [Address])
    values ('示例房源二', 1, 1, 1, '示例花园', 1200, 50, 42, 5, 18, '示例路2号');
