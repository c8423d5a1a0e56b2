-- RptOrdersTrack: 订单跟踪: per order line the ordered, sorted and shipped quantities (bands); drill-down to the bills.
-- Generated from the screen's output items (by H8); recipe: RptStock.sql.
CREATE TABLE RptOrdersTrack_Rows (
    BillNo TEXT, ManualNo TEXT, Date TEXT, PostedDate TEXT, InputDate TEXT, DeliverDate TEXT,
    Customer_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT, Size TEXT,
    Quantity INTEGER, Price NUMERIC(18,2), Kind TEXT, Posted INTEGER, Flag INTEGER, Maker TEXT, PostUser TEXT, Remark TEXT);

INSERT INTO RptOrdersTrack_Rows (BillNo, ManualNo, Date, PostedDate, InputDate, DeliverDate, Customer_ID, Warehouse_No, Supply_No,
    Goods_No, ColorID, Long, Size, Quantity, Price, Kind, Posted, Flag, Maker, PostUser, Remark) VALUES
    ('B0001', 'M-B0001', '2024-05-02', '2024-05-03', '2024-05-02', '2024-05-22', 'C01', 'W01', 'S01', 'G1001', '01', '', 'M', 10, 79, '期货', 1, 1, 'admin', 'admin', '期货单'),
    ('B0001', 'M-B0001', '2024-05-02', '2024-05-03', '2024-05-02', '2024-05-22', 'C01', 'W01', 'S01', 'G1001', '01', '', 'L', 5, 79, '期货', 1, 0, 'clerk', 'admin', '期货单'),
    ('B0002', 'M-B0002', '2024-05-10', '2024-05-11', '2024-05-10', '2024-05-30', 'C02', 'W01', 'S01', 'G1002', '02', '', 'XL', 4, 159, '补货', 1, 0, 'admin', 'admin', '补货单'),
    ('B0003', 'M-B0003', '2024-05-15', '2024-05-16', '2024-05-15', '2024-06-04', 'C02', 'W02', 'S02', 'G2001', '03', '', '30', 6, 207, '补货', 1, 1, 'clerk', 'admin', '补货单'),
    ('B0003', 'M-B0003', '2024-05-15', '2024-05-16', '2024-05-15', '2024-06-04', 'C02', 'W02', 'S02', 'G2001', '03', '', '32', 3, 207, '补货', 1, 0, 'admin', 'admin', '补货单'),
    ('B0004', 'M-B0004', '2024-06-03', NULL, '2024-06-03', '2024-06-23', 'C03', 'W02', 'S02', 'G2002', '01', '', '28', 8, 151, '铺货', 0, 0, 'clerk', NULL, '铺货单'),
    ('B0005', 'M-B0005', '2024-06-12', NULL, '2024-06-12', '2024-07-02', 'C03', 'W03', 'S03', 'G3001', '04', '', 'F', 2, 103, '买断', 0, 1, 'admin', NULL, '买断单'),
    ('B0006', 'M-B0006', '2024-06-20', NULL, '2024-06-20', '2024-07-10', 'C04', 'W01', 'S01', 'G1001', '02', '', 'S', 7, 79, '期货', 0, 0, 'clerk', NULL, '期货单');

CREATE VIEW RptOrdersTrack AS
SELECT
    f.BillNo AS 订货单号,
    f.ManualNo AS 手工单号,
    f.Customer_ID AS 店铺编号,
    c.Abbrev AS 店铺简称,
    f.Date AS 订货日期,
    f.DeliverDate AS 交货日期,
    f.Kind AS 订货类型,
    f.Kind AS 订货方式,
    f.Goods_No AS 货号,
    g.Goods_Name AS 货品名称,
    f.ColorID AS 颜色编号,
    cl.Color AS 颜色说明,
    f.Long AS 内长,
    f.Remark AS 订单备注,
    f.Size AS 尺码,
    f.Price AS 订货价,
    f.Quantity * f.Price AS "订货$金额",
    (f.Quantity - f.Flag - 1) * f.Price AS "出货$金额",
    g.UnitPrice AS 吊牌价,
    f.Quantity * g.UnitPrice AS "订货$吊牌额",
    (f.Quantity - f.Flag) * g.UnitPrice AS "配货$吊牌额",
    (f.Quantity - f.Flag - 1) * g.UnitPrice AS "出货$吊牌额",
    f.Flag * g.UnitPrice AS "订/配差$吊牌额",
    (f.Flag + 1) * g.UnitPrice AS "订/出差$吊牌额",
    ROUND(f.Price * 1.0 / g.UnitPrice, 2) AS 订货平均折扣,
    f.Quantity AS "订货$数量",
    f.Quantity - f.Flag AS "配货$数量",
    f.Quantity - f.Flag - 1 AS "出货$数量",
    f.Flag AS "订/配差$数量",
    f.Flag + 1 AS "订/出差$数量",
    c.Mathod AS 店铺经营方式,
    c.Region AS 店铺区域,
    c.City AS 店铺城市,
    c.Customer_Na AS 店铺名称,
    c.Credit AS 店铺信用额度,
    g.Year AS 年份,
    g.Range AS 系列,
    g.Season AS 季节,
    g.Unit AS 单位,
    g.Category AS 类别,
    g.Brand AS 品牌,
    g.Sex AS 性别,
    g.Size_Class AS 尺码类别,
    g.Input_Date AS 货品录入日期,
    (SELECT x.Supply_Na FROM Supply x WHERE x.Supply_No = g.Supply_No) AS 货品供应商名称,
    g.CostPrice AS 进货价,
    f.Date AS OrderDate,
    f.DeliverDate AS DeliveryDate,
    f.Goods_No AS Goods_No,
    f.Customer_ID AS Customer_ID,
    f.Date AS Date,
    f.Kind AS SortingType,
    f.rowid AS Line_No
FROM RptOrdersTrack_Rows f
JOIN Goods g ON g.Goods_No = f.Goods_No
LEFT JOIN Customer c ON c.Customer_ID = f.Customer_ID
LEFT JOIN Warehouse w ON w.Warehouse_No = f.Warehouse_No
LEFT JOIN Supply s ON s.Supply_No = f.Supply_No
LEFT JOIN Color cl ON cl.ColorID = f.ColorID;

-- The double-click reads these captions from every row.
INSERT INTO ReportFixedItem (Module, Position, Caption, IsGroup) VALUES
    ('RptOrdersTrack', 1, '订货单号', 1),
    ('RptOrdersTrack', 2, '订货日期', 1),
    ('RptOrdersTrack', 3, '店铺编号', 1),
    ('RptOrdersTrack', 4, '货号', 1),
    ('RptOrdersTrack', 5, '颜色编号', 1);

-- Drill-down (Rpt_Detail): @p0 the band (订货/配货/装箱/出货), @p1 order date, @p2 order, @p3 shop, @p4 goods, @p5 colour;
-- the lines with that band's figures from the view.
INSERT INTO ReportDetailSql (Module, Kind, Sql) VALUES ('RptOrdersTrack', '',
'SELECT @p0 AS 类型, f.BillNo AS 单据编号, f.Date AS 日期, f.Customer_ID AS 店铺编号, f.Goods_No AS 货号, f.ColorID AS 颜色编号,
        f.Size AS 尺码, CASE @p0 WHEN ''配货'' THEN v."配货$数量" WHEN ''出货'' THEN v."出货$数量" ELSE v."订货$数量" END AS 数量,
        CASE @p0 WHEN ''出货'' THEN v."出货$金额" WHEN ''订货'' THEN v."订货$金额" END AS 金额,
        CASE @p0 WHEN ''配货'' THEN v."配货$吊牌额" WHEN ''出货'' THEN v."出货$吊牌额" ELSE v."订货$吊牌额" END AS 吊牌额
 FROM RptOrdersTrack_Rows f JOIN RptOrdersTrack v ON v.Line_No = f.rowid WHERE f.BillNo = @p2 AND f.Customer_ID = @p3 AND f.Goods_No = @p4 AND f.ColorID = @p5 ORDER BY f.Size');
