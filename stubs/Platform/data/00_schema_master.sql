-- Application server stand-in: master tables (key column first, display name second), rights,
-- options and the report metadata tables. Dates are stored as 'yyyy-MM-dd' text.

-- Goods and sizes
CREATE TABLE SizeClass (Size_Class TEXT NOT NULL, Position INTEGER NOT NULL, Size TEXT NOT NULL, PRIMARY KEY (Size_Class, Position));
CREATE TABLE Color (ColorID TEXT PRIMARY KEY, Color TEXT);
CREATE TABLE Goods (
    Goods_No TEXT PRIMARY KEY, Goods_Name TEXT, Size_Class TEXT, UnitPrice NUMERIC(18,2),
    CostPrice NUMERIC(18,2), MaterialPrice NUMERIC(18,2), MachiningPrice NUMERIC(18,2),
    CompanyCostPrice NUMERIC(18,2), CompanyCostPlanPrice NUMERIC(18,2),
    Year TEXT, Range TEXT, Season TEXT, Unit TEXT, Category TEXT, Brand TEXT, Sex TEXT, Supply_No TEXT, Input_Date TEXT);

-- Places, partners, people
CREATE TABLE Warehouse (Warehouse_No TEXT PRIMARY KEY, Warehouse_Na TEXT, Address TEXT, Shutout INTEGER DEFAULT 0);
CREATE TABLE Customer (Customer_ID TEXT PRIMARY KEY, Customer_Na TEXT, Abbrev TEXT, Mathod TEXT, Region TEXT, City TEXT, Credit NUMERIC(18,2));
CREATE TABLE Supply (Supply_No TEXT PRIMARY KEY, Supply_Na TEXT, Supply_Abv TEXT, Tel TEXT);
CREATE TABLE CustomerVip (
    VIP TEXT PRIMARY KEY, VipName TEXT, Customer_ID TEXT, OriginalCustomer TEXT, sex TEXT, BirthDate TEXT,
    Tel TEXT, MobileTel TEXT, vipGrade TEXT, Discount NUMERIC(18,2), BegainDate TEXT, ExpireDate TEXT,
    Address TEXT, Email TEXT, type TEXT);
CREATE TABLE Employee (Employee_ID TEXT PRIMARY KEY, Name TEXT, Customer_ID TEXT, Post TEXT);
-- The salesman picker's list (module SalesMan): screens read its key under the caption 营业员编号.
CREATE VIEW SalesMan AS SELECT Employee_ID AS 营业员编号, Name AS 营业员名称, Customer_ID AS 店铺编号 FROM Employee;

-- Operators and rights: AllRights = 1 marks an operator holding every right; Customer_ID is a shop operator's shop
-- (empty for head office), which the sign-in makes the session's shop and runs the client as that shop's POS terminal.
CREATE TABLE Operators (UserNo TEXT PRIMARY KEY, UserName TEXT, AllRights INTEGER NOT NULL DEFAULT 0, Customer_ID TEXT);
CREATE TABLE UserRight (UserNo TEXT NOT NULL, RightKey TEXT NOT NULL, PRIMARY KEY (UserNo, RightKey));
CREATE TABLE RightSupply (userNo TEXT NOT NULL, Supply_No TEXT NOT NULL);
CREATE TABLE RightWarehouse (UserNo TEXT NOT NULL, Warehouse_No TEXT NOT NULL);
CREATE TABLE RightCustomer (UserNo TEXT NOT NULL, Customer_ID TEXT NOT NULL);
CREATE TABLE UIModuleNet (ModuleID TEXT PRIMARY KEY, ModuleName TEXT);

-- Options (Report.GetOptions, CacheManager.GetOption, WebServiceDorvitecGeneric.GetOptions)
CREATE TABLE Options (OptionID TEXT PRIMARY KEY, OptionValue TEXT, Remark TEXT);

-- Logs, labels, costs, dictionaries
CREATE TABLE DictLogType (ID TEXT PRIMARY KEY, LogType TEXT);
CREATE TABLE LogData (LogID INTEGER PRIMARY KEY, LogDate TEXT, Source TEXT, Module TEXT, Action TEXT, Location TEXT, LogType TEXT, UserNo TEXT, Message TEXT);
CREATE TABLE GoodsLabel (LabelNo TEXT PRIMARY KEY, Goods_No TEXT, ColorID TEXT, Long TEXT, Size TEXT, Customer_ID TEXT, Warehouse_No TEXT, Status TEXT);
CREATE TABLE DictGoodsLabelAccBillType (AccBillType TEXT PRIMARY KEY, AccBillTypeName TEXT);
CREATE TABLE HCost (HCostID TEXT PRIMARY KEY, CostAccountNo TEXT, HCostDate TEXT, Amount NUMERIC(18,2));
-- The cost account and company pickers' lists (modules CostAccount, Company).
CREATE TABLE CostAccount (CostAccountNo TEXT PRIMARY KEY, CostAccountName TEXT);
CREATE TABLE Company (Company_ID TEXT PRIMARY KEY, Company_Na TEXT, Abbrev TEXT);
CREATE TABLE QcSetting (QcCode TEXT PRIMARY KEY, QcName TEXT);
CREATE TABLE SPromoExType (SPromoTypeID TEXT PRIMARY KEY, SPromoType TEXT);
CREATE TABLE dictspromoexsource (SourceID TEXT PRIMARY KEY, SourceName TEXT);
CREATE TABLE OrderMode (Mode TEXT PRIMARY KEY, Position INTEGER);
-- Goods field captions the user renamed (DefinitionManager.GetGoodsDefinitionTable); none here.
CREATE TABLE GoodsDefinition (OldCaption TEXT PRIMARY KEY, Caption TEXT);

-- Bills the lookups read (Orders.Find, Purchase.Find, AssignScalar.Find and the readers)
CREATE TABLE Orders (OrderID TEXT PRIMARY KEY, Manual_ID TEXT, Order_Date TEXT, Customer_ID TEXT, Goods_No TEXT, Type TEXT, Mode TEXT, Posted INTEGER);
CREATE VIEW vn_Orders AS
    SELECT o.OrderID, o.Manual_ID, o.Order_Date, o.Customer_ID, c.Abbrev, o.Goods_No, o.Type, o.Mode, o.Posted, o.Order_Date AS BillDate
    FROM Orders o LEFT JOIN Customer c ON c.Customer_ID = o.Customer_ID;
CREATE TABLE Purchase (Purchase_ID TEXT PRIMARY KEY, Manual_ID TEXT, Supply_No TEXT, Purch_Date TEXT, Flag TEXT);
CREATE VIEW vn_Purchase AS
    SELECT p.Purchase_ID, p.Manual_ID, p.Supply_No, s.Supply_Abv, p.Purch_Date, p.Flag, p.Purch_Date AS BillDate
    FROM Purchase p LEFT JOIN Supply s ON s.Supply_No = p.Supply_No;
CREATE TABLE AssignScalar (AssignScalarID TEXT PRIMARY KEY, Warehouse_No TEXT, Remark TEXT, Quantity INTEGER);
CREATE VIEW vn_AssignScalar AS
    SELECT a.AssignScalarID, a.Warehouse_No, w.Warehouse_Na, a.Remark, a.Quantity
    FROM AssignScalar a LEFT JOIN Warehouse w ON w.Warehouse_No = a.Warehouse_No;
CREATE TABLE vn_VipCheckHis (Vip TEXT, CheckID TEXT, CheckDate TEXT, Customer_ID TEXT, Abbrev TEXT, Quantity INTEGER, Amount NUMERIC(18,2), Integral NUMERIC(18,2));
CREATE TABLE SortingGoods (SortingID TEXT, Goods_No TEXT, Quantity INTEGER, Discount NUMERIC(18,2));
CREATE TABLE PuReceiptGoods (PuReceiptID TEXT, Goods_No TEXT, Quantity INTEGER, Discount NUMERIC(18,2));
CREATE TABLE RenoticeGoods (RenoticeID TEXT, Goods_No TEXT, Quantity INTEGER, Discount NUMERIC(18,2));

-- Web-service data (WebServiceDorvitecGeneric / WebServiceDorvitecModule)
CREATE TABLE CustomerHStock (Customer_ID TEXT NOT NULL, HStockDate TEXT NOT NULL);
CREATE TABLE ShopClass (Customer_ID TEXT, ShopDate TEXT, UserShift TEXT, Employee_ID TEXT, Name TEXT, Quantity INTEGER, Amount NUMERIC(18,2));
CREATE TABLE VipReCall (
    CallID TEXT PRIMARY KEY, VIP TEXT, Call_Date TEXT, CallText TEXT, ReCallUserType TEXT, ReCallUserName TEXT,
    DisposerType TEXT, DisposerName TEXT, ReCallResult TEXT, ReMark TEXT);

-- Report metadata (rows come from data/reports/<Module>.sql)
-- Saved output choice: Caption holds the OutItem.ID.
CREATE TABLE SavedOutItem (Operator TEXT NOT NULL, Module TEXT NOT NULL, Position INTEGER NOT NULL, Caption TEXT NOT NULL);
-- Drill-down SQL of a module; Kind '' is the default, another Kind is picked when an argument equals it.
CREATE TABLE ReportDetailSql (Module TEXT NOT NULL, Kind TEXT NOT NULL DEFAULT '', Sql TEXT NOT NULL, PRIMARY KEY (Module, Kind));
-- Captions a module always returns ahead of the chosen output items.
CREATE TABLE ReportFixedItem (Module TEXT NOT NULL, Position INTEGER NOT NULL, Caption TEXT NOT NULL, IsGroup INTEGER);
-- Output item lists kept on the server (ReportBusiness.GetExportItemDataSet), in the OutItem schema.
CREATE TABLE ReportOutItem (
    Module TEXT NOT NULL, Position INTEGER NOT NULL, ID TEXT NOT NULL, ParentID TEXT, FieldName TEXT, FieldCaption TEXT,
    IsAllowAs INTEGER, IsGroup INTEGER);
