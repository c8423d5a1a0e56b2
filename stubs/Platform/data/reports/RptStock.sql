-- Report data of one screen for the application server stand-in. Recipe for a screen's file
-- data/reports/<Module_Name>.sql (self-contained, runs after data/*.sql, plain SQLite):
--  1. The source is a table or view named exactly like the form's Module_Name. Usually: a table
--     <Module>_<Rows> with the facts (codes reuse data/01_master_rows.sql) and a view <Module>
--     joining the masters.
--  2. The view has one column per output caption the form offers (FieldCaption: 货号, 数量, 吊牌金额,
--     band names like 采购$数量 ...; a #X# placeholder is the column X). Captions the source lacks are
--     left out of the answer. Quantities/amounts numeric (they are SUMmed unless IsGroup), text MAXed.
--  3. Plus the key columns the filters use, named like the picker's key: Goods_No, Warehouse_No,
--     Customer_ID, Supply_No, VIP ... (a filter table restricts its FIRST column's name), and one
--     column per OtherFilter ID: Date for DateBegin/DateEnd/BeginDate/EndDate, PostedDate for
--     PostedDateBegin/End, Posted for Posted ... Dates as 'yyyy-MM-dd' text. Don't name a column like a
--     flag (IsVertical ...) unless equality on it is meant.
--  4. Sizes: a 尺码 column (size name), a 数量 column (quantity) and Size_Class (or Goods_No, then the
--     class comes from Goods); sizes across then give S1..Sn + __SizeClass__ + the SizeClass table.
--  5. Columns always returned whatever is chosen: ReportFixedItem (Module, Position, Caption, IsGroup).
--  6. Drill-down: ReportDetailSql (Module, Kind, Sql); args bound as @p0, @p1 ...; Kind '' is the
--     default, else the row whose Kind equals a string argument; a DataSet argument is a temp table
--     named like its table (Filter appended where the name lacks it), its @p holds the row count. Dates
--     arrive as 'yyyy-MM-dd[ HH:mm:ss]'.
--  7. Server-side output item lists (GetExportItemDataSet), when the form asks for them: ReportOutItem.
-- 6-10 rows are enough, spread so that each filter and each chosen output item changes the answer.

-- RptStock: stock by warehouse/shop at a cut-off date (EndDate -> Date <=). Rows are stock movements.
CREATE TABLE RptStock_Move (
    Kind TEXT, Warehouse_No TEXT, Customer_ID TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT, Size TEXT,
    Date TEXT, Quantity INTEGER, FirstArrival TEXT);

INSERT INTO RptStock_Move (Kind, Warehouse_No, Customer_ID, Goods_No, ColorID, Long, Size, Date, Quantity, FirstArrival) VALUES
    ('仓库', 'W01', NULL, 'G1001', '01', '', 'S', '2024-01-15', 20, '2024-01-15'),
    ('仓库', 'W01', NULL, 'G1001', '01', '', 'M', '2024-01-15', 30, '2024-01-15'),
    ('仓库', 'W01', NULL, 'G1001', '01', '', 'L', '2024-01-15', 25, '2024-01-15'),
    ('仓库', 'W01', NULL, 'G1001', '01', '', 'M', '2024-03-10', -10, '2024-01-15'),
    ('仓库', 'W02', NULL, 'G2001', '03', '', '28', '2024-02-05', 15, '2024-02-05'),
    ('仓库', 'W02', NULL, 'G2001', '03', '', '30', '2024-02-05', 18, '2024-02-05'),
    ('仓库', 'W01', NULL, 'G2001', '03', '', '32', '2024-04-01', 12, '2024-04-01'),
    ('仓库', 'W03', NULL, 'G3001', '04', '', 'F', '2024-05-06', 3, '2024-05-06'),
    ('店铺', NULL, 'C01', 'G1001', '01', '', 'M', '2024-03-12', 10, '2024-03-12'),
    ('店铺', NULL, 'C01', 'G1002', '02', '', 'XL', '2024-04-15', 6, '2024-04-15'),
    ('店铺', NULL, 'C02', 'G3001', '04', '', 'F', '2024-05-05', 8, '2024-05-05');

CREATE VIEW RptStock AS
SELECT
    m.Kind AS 项目类型,
    COALESCE(m.Warehouse_No, m.Customer_ID) AS 项目编号,
    COALESCE(w.Warehouse_Na, c.Abbrev) AS 项目简称,
    'CV' AS 公司编号,
    '卡拉维亚' AS 公司简称,
    m.Goods_No AS 货号,
    g.Goods_Name AS 货品名称,
    m.ColorID AS 颜色编号,
    cl.Color AS 颜色说明,
    m.Long AS 内长,
    m.FirstArrival AS 第一次到货日期,
    m.Size AS 尺码,
    m.Goods_No || m.ColorID || m.Size AS 条形码,
    m.Quantity AS 数量,
    g.UnitPrice AS 吊牌价,
    m.Quantity * g.UnitPrice AS 吊牌金额,
    g.CostPrice AS 计划成本价,
    m.Quantity * g.CostPrice AS 计划成本金额,
    g.MaterialPrice AS 物料成本价,
    m.Quantity * g.MaterialPrice AS 物料成本金额,
    g.MachiningPrice AS 加工成本价,
    m.Quantity * g.MachiningPrice AS 加工成本金额,
    g.CompanyCostPlanPrice AS 公司计划成本价,
    m.Quantity * g.CompanyCostPlanPrice AS 公司计划成本金额,
    g.CompanyCostPrice AS 公司成本价,
    m.Quantity * g.CompanyCostPrice AS 公司成本金额,
    g.Year AS 年份,
    g.Range AS 系列,
    g.Season AS 季节,
    g.Unit AS 单位,
    g.Category AS 类别,
    g.Brand AS 品牌,
    g.Sex AS 性别,
    g.Size_Class AS 尺码类别,
    g.Input_Date AS 货品录入日期,
    m.Warehouse_No AS Warehouse_No,
    m.Customer_ID AS Customer_ID,
    m.Goods_No AS Goods_No,
    g.Size_Class AS Size_Class,
    m.Date AS Date
FROM RptStock_Move m
JOIN Goods g ON g.Goods_No = m.Goods_No
LEFT JOIN Warehouse w ON w.Warehouse_No = m.Warehouse_No
LEFT JOIN Customer c ON c.Customer_ID = m.Customer_ID
LEFT JOIN Color cl ON cl.ColorID = m.ColorID;
