-- RptGoodsIntegrateAnalysis: 货品综合分析: per goods the order, purchase, receipt, delivery, retail and stock figures (bands).
-- Generated from the screen's output items (by H8); recipe: RptStock.sql.
-- 尺码 is no output item; it makes the answer carry the SizeClass table the drill-down copies.
CREATE TABLE RptGoodsIntegrateAnalysis_Rows (
    BillNo TEXT, ManualNo TEXT, Date TEXT, PostedDate TEXT, InputDate TEXT, DeliverDate TEXT,
    Customer_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT, Size TEXT,
    Quantity INTEGER, Price NUMERIC(18,2), Kind TEXT, Posted INTEGER, Flag INTEGER, Maker TEXT, PostUser TEXT, Remark TEXT);

INSERT INTO RptGoodsIntegrateAnalysis_Rows (BillNo, ManualNo, Date, PostedDate, InputDate, DeliverDate, Customer_ID, Warehouse_No, Supply_No,
    Goods_No, ColorID, Long, Size, Quantity, Price, Kind, Posted, Flag, Maker, PostUser, Remark) VALUES
    ('B0001', 'M-B0001', '2024-05-02', '2024-05-03', '2024-05-02', '2024-05-22', 'C01', 'W01', 'S01', 'G1001', '01', '', 'M', 10, 79, '期货', 1, 1, 'admin', 'admin', '期货单'),
    ('B0001', 'M-B0001', '2024-05-02', '2024-05-03', '2024-05-02', '2024-05-22', 'C01', 'W01', 'S01', 'G1001', '01', '', 'L', 5, 79, '期货', 1, 0, 'clerk', 'admin', '期货单'),
    ('B0002', 'M-B0002', '2024-05-10', '2024-05-11', '2024-05-10', '2024-05-30', 'C02', 'W01', 'S01', 'G1002', '02', '', 'XL', 4, 159, '补货', 1, 0, 'admin', 'admin', '补货单'),
    ('B0003', 'M-B0003', '2024-05-15', '2024-05-16', '2024-05-15', '2024-06-04', 'C02', 'W02', 'S02', 'G2001', '03', '', '30', 6, 207, '补货', 1, 1, 'clerk', 'admin', '补货单'),
    ('B0003', 'M-B0003', '2024-05-15', '2024-05-16', '2024-05-15', '2024-06-04', 'C02', 'W02', 'S02', 'G2001', '03', '', '32', 3, 207, '补货', 1, 0, 'admin', 'admin', '补货单'),
    ('B0004', 'M-B0004', '2024-06-03', NULL, '2024-06-03', '2024-06-23', 'C03', 'W02', 'S02', 'G2002', '01', '', '28', 8, 151, '铺货', 0, 0, 'clerk', NULL, '铺货单'),
    ('B0005', 'M-B0005', '2024-06-12', NULL, '2024-06-12', '2024-07-02', 'C03', 'W03', 'S03', 'G3001', '04', '', 'F', 2, 103, '买断', 0, 1, 'admin', NULL, '买断单'),
    ('B0006', 'M-B0006', '2024-06-20', NULL, '2024-06-20', '2024-07-10', 'C04', 'W01', 'S01', 'G1001', '02', '', 'S', 7, 79, '期货', 0, 0, 'clerk', NULL, '期货单');

CREATE VIEW RptGoodsIntegrateAnalysis AS
SELECT
    f.Goods_No AS 货号,
    X'' AS 图片,
    g.Goods_Name AS 货品名称,
    g.Year AS 年份,
    g.Range AS 系列,
    g.Season AS 季节,
    g.Unit AS 单位,
    g.Category AS 类别,
    g.Brand AS 品牌,
    g.Sex AS 性别,
    g.Size_Class AS 尺码类别,
    f.Size AS 尺码,
    g.Input_Date AS 货品录入日期,
    (SELECT x.Supply_Na FROM Supply x WHERE x.Supply_No = g.Supply_No) AS 货品供应商名称,
    g.CostPrice AS 进货价,
    CASE WHEN f.Kind = '期货' THEN f.Quantity ELSE 0 END AS "期货$数量",
    CASE WHEN f.Kind = '补货' THEN f.Quantity ELSE 0 END AS "补货$数量",
    f.Quantity * 2 AS "采购$数量",
    f.Quantity * 2 - 1 AS "净回货$数量",
    ROUND((f.Quantity * 2 - 1) * 1.0 / (f.Quantity * 2), 2) AS "净回货$净回货率",
    f.Quantity AS "发货$数量",
    f.Posted * f.Quantity AS "零售$数量",
    f.Quantity - 1 AS "库存$仓库",
    (1 - f.Posted) * f.Quantity AS "库存$店铺",
    CASE WHEN f.Kind = '买断' THEN f.Quantity ELSE 0 END AS "销售$批发数",
    f.Goods_No AS Goods_No,
    f.Customer_ID AS Customer_ID,
    f.Warehouse_No AS Warehouse_No,
    f.Supply_No AS Supply_No,
    f.Date AS Date,
    f.rowid AS Line_No
FROM RptGoodsIntegrateAnalysis_Rows f
JOIN Goods g ON g.Goods_No = f.Goods_No
LEFT JOIN Customer c ON c.Customer_ID = f.Customer_ID
LEFT JOIN Warehouse w ON w.Warehouse_No = f.Warehouse_No
LEFT JOIN Supply s ON s.Supply_No = f.Supply_No
LEFT JOIN Color cl ON cl.ColorID = f.ColorID;

INSERT INTO ReportFixedItem (Module, Position, Caption, IsGroup) VALUES
    ('RptGoodsIntegrateAnalysis', 1, '货号', 1),
    ('RptGoodsIntegrateAnalysis', 2, '货品名称', 1),
    ('RptGoodsIntegrateAnalysis', 3, '期货$数量', 0),
    ('RptGoodsIntegrateAnalysis', 4, '补货$数量', 0),
    ('RptGoodsIntegrateAnalysis', 5, '采购$数量', 0),
    ('RptGoodsIntegrateAnalysis', 6, '净回货$数量', 0),
    ('RptGoodsIntegrateAnalysis', 7, '净回货$净回货率', 0),
    ('RptGoodsIntegrateAnalysis', 8, '发货$数量', 0),
    ('RptGoodsIntegrateAnalysis', 9, '零售$数量', 0),
    ('RptGoodsIntegrateAnalysis', 10, '库存$仓库', 0),
    ('RptGoodsIntegrateAnalysis', 11, '库存$店铺', 0),
    ('RptGoodsIntegrateAnalysis', 12, '销售$批发数', 0);

-- Drill-down (10 kinds from the band$column names): @p0 goods, @p1 the kind; the goods' lines with their figure in
-- that band's column of the view (WareReceipt and the rate WareReceiptRate: the net receipts, the rate with each line's rate).
INSERT INTO ReportDetailSql (Module, Kind, Sql) VALUES ('RptGoodsIntegrateAnalysis', '',
'SELECT @p1 AS 类型, f.BillNo AS 单据编号, f.Date AS 日期, f.Customer_ID AS 店铺编号, f.Warehouse_No AS 仓库编号, f.Goods_No AS 货号,
        f.ColorID AS 颜色编号, f.Size AS 尺码,
        CASE @p1 WHEN ''QiOrder'' THEN v."期货$数量" WHEN ''BuOrder'' THEN v."补货$数量" WHEN ''Purchase'' THEN v."采购$数量"
          WHEN ''Delivery'' THEN v."发货$数量" WHEN ''Check'' THEN v."零售$数量" WHEN ''WarehouseStock'' THEN v."库存$仓库"
          WHEN ''CustomerStock'' THEN v."库存$店铺" WHEN ''DeliveryWareReturn'' THEN v."销售$批发数" ELSE v."净回货$数量" END AS 数量,
        CASE @p1 WHEN ''WareReceiptRate'' THEN v."净回货$净回货率" END AS 净回货率
 FROM RptGoodsIntegrateAnalysis_Rows f JOIN RptGoodsIntegrateAnalysis v ON v.Line_No = f.rowid
 WHERE f.Goods_No = @p0 AND 数量 <> 0 ORDER BY f.Date, f.BillNo');
