create table if not exists ActiveStation (
    StationID varchar(50) primary key,
    StationType int not null,
    ActivityTime varchar(19) not null
);
