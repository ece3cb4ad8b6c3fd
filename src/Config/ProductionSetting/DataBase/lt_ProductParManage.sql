-- Schema of the plugin's database; SQLiteHelper creates lt_ProductParManage.db from it.
CREATE TABLE tb_ProductLine (Id TEXT PRIMARY KEY, Name TEXT NOT NULL);
-- Product models of a line (shown as the model list).
CREATE TABLE tb_WorkStation (id TEXT PRIMARY KEY, Name TEXT NOT NULL, CreateTime TEXT, ChangeTime TEXT);
CREATE TABLE tb_Productline_WorkStation (Line_ID TEXT, Station_ID TEXT, CreateTime TEXT);
-- Stations of a model (ProductManager in database mode).
CREATE TABLE tb_ProductModel (id TEXT PRIMARY KEY, ProductName TEXT NOT NULL, LineName TEXT, WorkStationName TEXT, CreateTime TEXT);
-- Parameters of a station (ParameterManager in database mode).
CREATE TABLE tb_Parameter (ID TEXT, LineName TEXT, WorkStationName TEXT, ProductModelName TEXT, ParmIndex INTEGER, Level INTEGER,
    Name TEXT, ShowName TEXT, ParmType TEXT, ParmValue TEXT, Unit TEXT, Source TEXT, Describe TEXT);
CREATE TABLE tb_EditRecord (LineID TEXT, ProductID TEXT, StationID TEXT, ParmName TEXT, EditInfo TEXT, EditTime TEXT);
CREATE TABLE tb_MasterInfo (LineID TEXT, ProductID TEXT, MasterName TEXT, CreateTime TEXT);
-- A renamed model keeps its stations and their parameters (both stored under the model's name).
CREATE TRIGGER tr_WorkStation_Rename AFTER UPDATE OF Name ON tb_WorkStation BEGIN
    UPDATE tb_ProductModel SET WorkStationName=new.Name WHERE WorkStationName=old.Name;
    UPDATE tb_Parameter SET WorkStationName=new.Name WHERE WorkStationName=old.Name;
END;
