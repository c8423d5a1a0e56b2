-- Rpt_Warehouse_UseableStock (仓库可用库存): stock, occupied (allocated, not yet shipped) and usable quantity per
-- warehouse and goods. Filters: WarehouseFilter -> Warehouse_No, GoodsFilter (FilterName = Goods_No) -> Goods_No.
-- 库存数/占用数/可用数 always come back (ReportFixedItem). Recipe: RptStock.sql.
-- Drill-down on 占用数: @p0 warehouse (empty when 仓库编号 is not an output item), @p1 goods, @p2 colour, @p3 long,
-- @p4 the row count of a zipped DataSet holding the warehouse filter (table WarehouseFilter) or NULL.
CREATE TABLE Rpt_Warehouse_UseableStock_Stock (
    Warehouse_No TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT, Size TEXT, Location TEXT, Quantity INTEGER);
CREATE TABLE Rpt_Warehouse_UseableStock_Occupy (
    BillNo TEXT, Date TEXT, Customer_ID TEXT, Warehouse_No TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT, Size TEXT, Quantity INTEGER);
-- An empty stand-in for the detail's temp table, so the detail SQL also runs when no DataSet came.
CREATE TABLE IF NOT EXISTS WarehouseFilter (Warehouse_No TEXT, Warehouse_Na TEXT);

INSERT INTO Rpt_Warehouse_UseableStock_Stock (Warehouse_No, Goods_No, ColorID, Long, Size, Location, Quantity) VALUES
    ('W01', 'G1001', '01', '', 'S', 'A-01', 20),
    ('W01', 'G1001', '01', '', 'M', 'A-01', 30),
    ('W01', 'G1001', '01', '', 'L', 'A-02', 25),
    ('W01', 'G1002', '02', '', 'L', 'A-03', 12),
    ('W02', 'G2001', '03', '', '30', 'B-01', 15),
    ('W02', 'G2001', '03', '', '32', 'B-01', 18),
    ('W02', 'G3001', '04', '', 'F', 'B-02', 6),
    ('W03', 'G1001', '01', '', 'M', 'C-01', 5);

INSERT INTO Rpt_Warehouse_UseableStock_Occupy (BillNo, Date, Customer_ID, Warehouse_No, Goods_No, ColorID, Long, Size, Quantity) VALUES
    ('PH101', '2024-05-20', 'C01', 'W01', 'G1001', '01', '', 'M', 8),
    ('PH102', '2024-05-22', 'C02', 'W01', 'G1001', '01', '', 'L', 5),
    ('PH103', '2024-05-23', 'C03', 'W02', 'G2001', '03', '', '30', 6),
    ('PH104', '2024-05-25', 'C01', 'W03', 'G1001', '01', '', 'M', 2),
    ('PH105', '2024-05-26', 'C02', 'W01', 'G1002', '02', '', 'L', 3);

CREATE VIEW Rpt_Warehouse_UseableStock AS
SELECT
    r.Warehouse_No AS "仓库编号",
    w.Warehouse_Na AS "仓库名称",
    r.Goods_No AS "货号",
    X'' AS "图片",
    g.Goods_Name AS "品名",
    r.ColorID AS "颜色",
    cl.Color AS "颜色说明",
    r.Long AS "内长",
    r.Size AS "尺码",
    r.Goods_No || r.ColorID || r.Size AS "条形码",
    r.Location AS "仓位",
    g.UnitPrice AS "吊牌价",
    r.Quantity AS "库存数",
    r.Occupied AS "占用数",
    r.Quantity - r.Occupied AS "可用数",
    r.Quantity * g.UnitPrice AS "吊牌额",
    g.Year AS "年份",
    g.Range AS "系列",
    g.Season AS "季节",
    g.Unit AS "单位",
    g.Category AS "类别",
    g.Brand AS "品牌",
    NULL AS "款型",
    NULL AS "面料",
    NULL AS "项目",
    NULL AS "授权",
    g.Input_Date AS "上货日期",
    g.Sex AS "性别",
    g.Size_Class AS "尺码类别",
    NULL AS "号型编号",
    NULL AS "号型编号2",
    g.Input_Date AS "货品录入日期",
    NULL AS "面料1",
    NULL AS "面料2",
    NULL AS "面料3",
    NULL AS "产地",
    NULL AS "执行标准",
    NULL AS "里料成份",
    NULL AS "填充成份",
    NULL AS "折扣类别",
    NULL AS "换货类别",
    NULL AS "保留字段3",
    NULL AS "保留字段4",
    NULL AS "助记码",
    NULL AS "厂家编号",
    NULL AS "安全类别",
    NULL AS "吊牌成份",
    gs.Supply_Na AS "货品供应商名称",
    NULL AS "货品备注",
    g.CostPrice AS "进货价",
    NULL AS "吊牌价2",
    NULL AS "吊牌价3",
    NULL AS "吊牌价4",
    NULL AS "吊牌价5",
    NULL AS "吊牌价6",
    NULL AS "吊牌价7",
    NULL AS "吊牌价8",
    NULL AS "吊牌价9",
    NULL AS "吊牌价10",
    NULL AS "吊牌价11",
    NULL AS "吊牌价12",
    0.13 AS "货品税率",
    NULL AS "货品属性",
    NULL AS "货品性质",
    NULL AS "二级类别",
    NULL AS "货期",
    NULL AS "设计师",
    NULL AS "回货周期",
    NULL AS "自定义1",
    NULL AS "自定义2",
    NULL AS "自定义3",
    NULL AS "自定义4",
    NULL AS "自定义5",
    NULL AS "自定义6",
    NULL AS "自定义7",
    NULL AS "自定义8",
    NULL AS "自定义9",
    NULL AS "自定义10",
    NULL AS "自定义11",
    NULL AS "自定义12",
    NULL AS "自定义13",
    NULL AS "自定义14",
    NULL AS "自定义15",
    NULL AS "自定义16",
    NULL AS "自定义17",
    NULL AS "自定义18",
    NULL AS "自定义19",
    NULL AS "自定义20",
    r.Goods_No AS Goods_No,
    g.Size_Class AS Size_Class,
    r.Warehouse_No AS Warehouse_No
FROM (SELECT s.*, COALESCE((SELECT SUM(o.Quantity) FROM Rpt_Warehouse_UseableStock_Occupy o
          WHERE o.Warehouse_No = s.Warehouse_No AND o.Goods_No = s.Goods_No AND o.ColorID = s.ColorID
            AND o.Long = s.Long AND o.Size = s.Size), 0) AS Occupied
      FROM Rpt_Warehouse_UseableStock_Stock s) r
JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Supply gs ON gs.Supply_No = g.Supply_No
LEFT JOIN Color cl ON cl.ColorID = r.ColorID
LEFT JOIN Warehouse w ON w.Warehouse_No = r.Warehouse_No;

INSERT INTO ReportFixedItem (Module, Position, Caption, IsGroup) VALUES
    ('Rpt_Warehouse_UseableStock', 100, '库存数', 0),
    ('Rpt_Warehouse_UseableStock', 101, '占用数', 0),
    ('Rpt_Warehouse_UseableStock', 102, '可用数', 0);

-- The occupying bills, sizes across (S1..Sn by the goods' size class, titled from the report's SizeClass table).
INSERT INTO ReportDetailSql (Module, Kind, Sql) VALUES ('Rpt_Warehouse_UseableStock', '',
'SELECT o.BillNo AS 单号, o.Date AS 日期, o.Customer_ID AS 店铺编号, c.Abbrev AS 店铺简称, o.Warehouse_No AS 仓库编号,
        o.Goods_No AS 货号, o.ColorID AS 颜色, o.Long AS 内长,
        SUM(CASE WHEN z.Position = 1 THEN o.Quantity END) AS S1, SUM(CASE WHEN z.Position = 2 THEN o.Quantity END) AS S2,
        SUM(CASE WHEN z.Position = 3 THEN o.Quantity END) AS S3, SUM(CASE WHEN z.Position = 4 THEN o.Quantity END) AS S4,
        SUM(o.Quantity) AS 数量, g.Size_Class AS __SizeClass__
 FROM Rpt_Warehouse_UseableStock_Occupy o
 JOIN Goods g ON g.Goods_No = o.Goods_No
 LEFT JOIN SizeClass z ON z.Size_Class = g.Size_Class AND z.Size = o.Size
 LEFT JOIN Customer c ON c.Customer_ID = o.Customer_ID
 WHERE (@p1 = '''' OR o.Goods_No = @p1) AND (@p2 = '''' OR o.ColorID = @p2) AND (@p3 = '''' OR o.Long = @p3)
   AND (CASE WHEN COALESCE(@p0, '''') <> '''' THEN o.Warehouse_No = @p0
             WHEN COALESCE(@p4, 0) = 0 THEN 1
             ELSE o.Warehouse_No IN (SELECT Warehouse_No FROM WarehouseFilter) END)
 GROUP BY o.BillNo, o.Warehouse_No, o.Goods_No, o.ColorID, o.Long
 ORDER BY o.BillNo');
