-- RptPurchaseDiffProduceByBill: 采购差异(按单): per purchase bill the ordered, noticed, received and returned quantities; drill-down.
-- Generated from the screen's output items (by H8); recipe: RptStock.sql.
CREATE TABLE RptPurchaseDiffProduceByBill_Rows (
    BillNo TEXT, ManualNo TEXT, Date TEXT, PostedDate TEXT, InputDate TEXT, DeliverDate TEXT,
    Customer_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT, Size TEXT,
    Quantity INTEGER, Price NUMERIC(18,2), Kind TEXT, Posted INTEGER, Flag INTEGER, Maker TEXT, PostUser TEXT, Remark TEXT);

INSERT INTO RptPurchaseDiffProduceByBill_Rows (BillNo, ManualNo, Date, PostedDate, InputDate, DeliverDate, Customer_ID, Warehouse_No, Supply_No,
    Goods_No, ColorID, Long, Size, Quantity, Price, Kind, Posted, Flag, Maker, PostUser, Remark) VALUES
    ('P0001', 'M-P0001', '2024-01-20', '2024-01-21', '2024-01-20', '2024-02-09', 'C01', 'W01', 'S01', 'G1001', '01', '', 'M', 20, 79, '期货', 1, 1, 'admin', 'admin', '期货单'),
    ('P0001', 'M-P0001', '2024-01-20', '2024-01-21', '2024-01-20', '2024-02-09', 'C01', 'W01', 'S01', 'G1001', '01', '', 'L', 10, 79, '期货', 1, 0, 'clerk', 'admin', '期货单'),
    ('P0001', 'M-P0001', '2024-01-20', '2024-01-21', '2024-01-20', '2024-02-09', 'C01', 'W01', 'S01', 'G1002', '02', '', 'XL', 8, 159, '期货', 1, 0, 'admin', 'admin', '期货单'),
    ('P0002', 'M-P0002', '2024-02-10', '2024-02-11', '2024-02-10', '2024-03-01', 'C02', 'W02', 'S02', 'G2001', '03', '', '30', 12, 207, '补货', 1, 1, 'clerk', 'admin', '补货单'),
    ('P0002', 'M-P0002', '2024-02-10', NULL, '2024-02-10', '2024-03-01', 'C02', 'W02', 'S02', 'G2002', '01', '', '28', 6, 151, '补货', 0, 0, 'admin', NULL, '补货单'),
    ('P0003', 'M-P0003', '2024-02-25', NULL, '2024-02-25', '2024-03-16', 'C03', 'W03', 'S03', 'G3001', '04', '', 'F', 5, 103, '买断', 0, 0, 'clerk', NULL, '买断单');

CREATE VIEW RptPurchaseDiffProduceByBill AS
SELECT
    f.BillNo AS 采购单号,
    f.ManualNo AS 手工单号,
    f.Supply_No AS 供应商编号,
    s.Supply_Abv AS 供应商简称,
    s.Supply_Na AS 供应商名称,
    f.DeliverDate AS 交货日期,
    f.Date AS 采购日期,
    CASE WHEN f.Flag = 1 THEN f.PostedDate END AS 采购退货日期,
    CASE WHEN f.Posted = 1 THEN '已审核' ELSE '未审核' END AS 单据状态,
    f.Kind AS 采购单性质,
    f.Goods_No AS 货号,
    g.Goods_Name AS 货品名称,
    f.ColorID AS 颜色编号,
    cl.Color AS 颜色说明,
    f.Long AS 内长,
    f.Size AS 尺码,
    f.Quantity AS 数量,
    g.UnitPrice AS 吊牌价,
    f.Quantity * g.UnitPrice AS 吊牌额,
    f.Price AS 采购价,
    f.Quantity * f.Price AS 结算额,
    ROUND((f.Quantity - 2 * f.Flag) * 100.0 / f.Quantity, 2) AS 净收货百分比,
    ROUND((f.Quantity - 2 * f.Flag) * 100.0 / f.Quantity, 2) AS 实际百分比,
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
    2 * f.Flag AS "实际欠数$数量",
    f.BillNo AS Purchase_ID,
    f.DeliverDate AS DeliverDate,
    f.Flag AS Flag,
    f.Goods_No AS Goods_No,
    f.Supply_No AS Supply_No,
    f.Date AS Date
FROM RptPurchaseDiffProduceByBill_Rows f
JOIN Goods g ON g.Goods_No = f.Goods_No
LEFT JOIN Customer c ON c.Customer_ID = f.Customer_ID
LEFT JOIN Warehouse w ON w.Warehouse_No = f.Warehouse_No
LEFT JOIN Supply s ON s.Supply_No = f.Supply_No
LEFT JOIN Color cl ON cl.ColorID = f.ColorID;

INSERT INTO ReportFixedItem (Module, Position, Caption, IsGroup) VALUES
    ('RptPurchaseDiffProduceByBill', 1, '采购$数量', 0),
    ('RptPurchaseDiffProduceByBill', 2, '到货通知$数量', 0),
    ('RptPurchaseDiffProduceByBill', 3, '厂家来货$数量', 0),
    ('RptPurchaseDiffProduceByBill', 4, '采购退货$数量', 0),
    ('RptPurchaseDiffProduceByBill', 5, '净收货$数量', 0),
    ('RptPurchaseDiffProduceByBill', 6, '实际欠数$数量', 0);

-- Drill-down (DetailForm, kinds Purchase / Arrival / PuReceipt / PuReturn: the lines of that band's column): @p0 supplier, @p1 goods, @p2 colour, @p3 inner length, @p4 kind.
INSERT INTO ReportDetailSql (Module, Kind, Sql) VALUES ('RptPurchaseDiffProduceByBill', '',
'SELECT @p4 AS 类型, f.BillNo AS 单据编号, f.Date AS 日期, f.Supply_No AS 供应商编号, f.Goods_No AS 货号, f.ColorID AS 颜色编号,
        f.Size AS 尺码, CASE @p4 WHEN ''PuReceipt'' THEN f.Quantity - f.Flag WHEN ''PuReturn'' THEN f.Flag ELSE f.Quantity END AS 数量
 FROM RptPurchaseDiffProduceByBill_Rows f WHERE (@p0 = '''' OR f.Supply_No = @p0) AND (@p1 = '''' OR f.Goods_No = @p1) AND (@p2 = '''' OR f.ColorID = @p2)
   AND (@p3 = '''' OR f.Long = @p3) AND 数量 <> 0 ORDER BY f.Date, f.Size');
