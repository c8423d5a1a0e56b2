-- RptOrderLogOweByBill: 订单欠数(按单): what each order still owes (OrderFilter -> OrderID, DateBegin/DateEnd -> Date).
-- Generated from the screen's output items (by H8); recipe: RptStock.sql.
CREATE TABLE RptOrderLogOweByBill_Rows (
    BillNo TEXT, ManualNo TEXT, Date TEXT, PostedDate TEXT, InputDate TEXT, DeliverDate TEXT,
    Customer_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT, Size TEXT,
    Quantity INTEGER, Price NUMERIC(18,2), Kind TEXT, Posted INTEGER, Flag INTEGER, Maker TEXT, PostUser TEXT, Remark TEXT);

INSERT INTO RptOrderLogOweByBill_Rows (BillNo, ManualNo, Date, PostedDate, InputDate, DeliverDate, Customer_ID, Warehouse_No, Supply_No,
    Goods_No, ColorID, Long, Size, Quantity, Price, Kind, Posted, Flag, Maker, PostUser, Remark) VALUES
    ('O0001', 'M-O0001', '2024-03-01', '2024-03-02', '2024-03-01', '2024-03-21', 'C01', 'W01', 'S01', 'G1001', '01', '', 'M', 10, 79, '期货', 1, 1, 'admin', 'admin', '期货单'),
    ('O0001', 'M-O0001', '2024-03-01', '2024-03-02', '2024-03-01', '2024-03-21', 'C01', 'W01', 'S01', 'G1001', '01', '', 'L', 5, 79, '期货', 1, 0, 'clerk', 'admin', '期货单'),
    ('O0002', 'M-O0002', '2024-03-15', '2024-03-16', '2024-03-15', '2024-04-04', 'C02', 'W01', 'S02', 'G2001', '03', '', '30', 6, 207, '补货', 1, 0, 'admin', 'admin', '补货单'),
    ('O0002', 'M-O0002', '2024-03-15', '2024-03-16', '2024-03-15', '2024-04-04', 'C02', 'W02', 'S02', 'G2001', '03', '', '32', 3, 207, '补货', 1, 1, 'clerk', 'admin', '补货单'),
    ('O0003', 'M-O0003', '2024-04-02', '2024-04-03', '2024-04-02', '2024-04-22', 'C03', 'W02', 'S01', 'G1002', '02', '', 'XL', 4, 159, '铺货', 1, 0, 'admin', 'admin', '铺货单'),
    ('O0004', 'M-O0004', '2024-04-20', NULL, '2024-04-20', '2024-05-10', 'C01', 'W01', 'S02', 'G2002', '01', '', '28', 8, 151, '买断', 0, 0, 'clerk', NULL, '买断单');

CREATE VIEW RptOrderLogOweByBill AS
SELECT
    f.BillNo AS 订货单号,
    f.ManualNo AS 手工单号,
    f.Date AS 订货日期,
    f.Customer_ID AS 店铺编号,
    c.Abbrev AS 客户简称,
    f.Kind AS 订货类型,
    f.Kind AS 订货方式,
    f.Remark AS 订单备注,
    f.Goods_No AS 货号,
    X'' AS 图片,
    g.Goods_Name AS 品名,
    f.DeliverDate AS 交货日期,
    f.ColorID AS 颜色编号,
    cl.Color AS 颜色说明,
    f.Long AS 内长,
    f.Size AS 尺码,
    f.Quantity AS 数量,
    f.Price AS 订货价,
    f.Quantity * f.Price AS 结算额,
    g.UnitPrice AS 吊牌价,
    g.UnitPrice AS 渠道吊牌价,
    f.Quantity + 5 AS 仓库库存,
    f.Quantity + 2 AS 仓库可用库存,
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
    f.BillNo AS OrderID,
    f.Goods_No AS Goods_No,
    f.Customer_ID AS Customer_ID,
    f.Warehouse_No AS Warehouse_No,
    f.Date AS Date,
    f.Kind AS OrderType
FROM RptOrderLogOweByBill_Rows f
JOIN Goods g ON g.Goods_No = f.Goods_No
LEFT JOIN Customer c ON c.Customer_ID = f.Customer_ID
LEFT JOIN Warehouse w ON w.Warehouse_No = f.Warehouse_No
LEFT JOIN Supply s ON s.Supply_No = f.Supply_No
LEFT JOIN Color cl ON cl.ColorID = f.ColorID;
