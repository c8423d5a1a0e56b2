-- RptPurchaseDiffProduce: 采购差异: purchases against notices, receipts and returns per supplier/goods (bands); drill-down.
-- Generated from the screen's output items (by H8); recipe: RptStock.sql.
CREATE TABLE RptPurchaseDiffProduce_Rows (
    BillNo TEXT, ManualNo TEXT, Date TEXT, PostedDate TEXT, InputDate TEXT, DeliverDate TEXT,
    Customer_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT, Size TEXT,
    Quantity INTEGER, Price NUMERIC(18,2), Kind TEXT, Posted INTEGER, Flag INTEGER, Maker TEXT, PostUser TEXT, Remark TEXT);

INSERT INTO RptPurchaseDiffProduce_Rows (BillNo, ManualNo, Date, PostedDate, InputDate, DeliverDate, Customer_ID, Warehouse_No, Supply_No,
    Goods_No, ColorID, Long, Size, Quantity, Price, Kind, Posted, Flag, Maker, PostUser, Remark) VALUES
    ('B0001', 'M-B0001', '2024-05-02', '2024-05-03', '2024-05-02', '2024-05-22', 'C01', 'W01', 'S01', 'G1001', '01', '', 'M', 10, 79, '期货', 1, 1, 'admin', 'admin', '期货单'),
    ('B0001', 'M-B0001', '2024-05-02', '2024-05-03', '2024-05-02', '2024-05-22', 'C01', 'W01', 'S01', 'G1001', '01', '', 'L', 5, 79, '期货', 1, 0, 'clerk', 'admin', '期货单'),
    ('B0002', 'M-B0002', '2024-05-10', '2024-05-11', '2024-05-10', '2024-05-30', 'C02', 'W01', 'S01', 'G1002', '02', '', 'XL', 4, 159, '补货', 1, 0, 'admin', 'admin', '补货单'),
    ('B0003', 'M-B0003', '2024-05-15', '2024-05-16', '2024-05-15', '2024-06-04', 'C02', 'W02', 'S02', 'G2001', '03', '', '30', 6, 207, '补货', 1, 1, 'clerk', 'admin', '补货单'),
    ('B0003', 'M-B0003', '2024-05-15', '2024-05-16', '2024-05-15', '2024-06-04', 'C02', 'W02', 'S02', 'G2001', '03', '', '32', 3, 207, '补货', 1, 0, 'admin', 'admin', '补货单'),
    ('B0004', 'M-B0004', '2024-06-03', NULL, '2024-06-03', '2024-06-23', 'C03', 'W02', 'S02', 'G2002', '01', '', '28', 8, 151, '铺货', 0, 0, 'clerk', NULL, '铺货单'),
    ('B0005', 'M-B0005', '2024-06-12', NULL, '2024-06-12', '2024-07-02', 'C03', 'W03', 'S03', 'G3001', '04', '', 'F', 2, 103, '买断', 0, 1, 'admin', NULL, '买断单'),
    ('B0006', 'M-B0006', '2024-06-20', NULL, '2024-06-20', '2024-07-10', 'C04', 'W01', 'S01', 'G1001', '02', '', 'S', 7, 79, '期货', 0, 0, 'clerk', NULL, '期货单');

CREATE VIEW RptPurchaseDiffProduce AS
SELECT
    f.Supply_No AS 供应商编号,
    s.Supply_Abv AS 供应商简称,
    s.Supply_Na AS 供应商名称,
    f.Goods_No AS 货号,
    X'' AS 图片,
    g.Goods_Name AS 货品名称,
    f.ColorID AS 颜色编号,
    cl.Color AS 颜色说明,
    f.Long AS 内长,
    f.Size AS 尺码,
    f.Quantity AS 数量,
    g.UnitPrice AS 吊牌价,
    f.Quantity * g.UnitPrice AS 吊牌额,
    f.Quantity * f.Price AS 结算额,
    ROUND((f.Quantity - 2 * f.Flag) * 100.0 / f.Quantity, 2) AS 净收货百分比,
    s.Tel AS 供应商电话一,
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
    f.Quantity AS "采购$数量",
    f.Quantity AS "到货通知$数量",
    f.Quantity - f.Flag AS "厂家来货$数量",
    f.Flag AS "采购退货$数量",
    f.Quantity - 2 * f.Flag AS "净收货$数量",
    f.Goods_No AS Goods_No,
    f.Supply_No AS Supply_No
FROM RptPurchaseDiffProduce_Rows f
JOIN Goods g ON g.Goods_No = f.Goods_No
LEFT JOIN Customer c ON c.Customer_ID = f.Customer_ID
LEFT JOIN Warehouse w ON w.Warehouse_No = f.Warehouse_No
LEFT JOIN Supply s ON s.Supply_No = f.Supply_No
LEFT JOIN Color cl ON cl.ColorID = f.ColorID;

INSERT INTO ReportFixedItem (Module, Position, Caption, IsGroup) VALUES
    ('RptPurchaseDiffProduce', 1, '采购$数量', 0),
    ('RptPurchaseDiffProduce', 2, '到货通知$数量', 0),
    ('RptPurchaseDiffProduce', 3, '厂家来货$数量', 0),
    ('RptPurchaseDiffProduce', 4, '采购退货$数量', 0),
    ('RptPurchaseDiffProduce', 5, '净收货$数量', 0);

-- Drill-down (DetailForm, kinds Purchase / Arrival / PuReceipt / PuReturn: the lines of that band's column): @p0 supplier, @p1 goods, @p2 colour, @p3 inner length, @p4 kind.
INSERT INTO ReportDetailSql (Module, Kind, Sql) VALUES ('RptPurchaseDiffProduce', '',
'SELECT @p4 AS 类型, f.BillNo AS 单据编号, f.Date AS 日期, f.Supply_No AS 供应商编号, f.Goods_No AS 货号, f.ColorID AS 颜色编号,
        f.Size AS 尺码, CASE @p4 WHEN ''PuReceipt'' THEN f.Quantity - f.Flag WHEN ''PuReturn'' THEN f.Flag ELSE f.Quantity END AS 数量
 FROM RptPurchaseDiffProduce_Rows f WHERE (@p0 = '''' OR f.Supply_No = @p0) AND (@p1 = '''' OR f.Goods_No = @p1) AND (@p2 = '''' OR f.ColorID = @p2)
   AND (@p3 = '''' OR f.Long = @p3) AND 数量 <> 0 ORDER BY f.Date, f.Size');
