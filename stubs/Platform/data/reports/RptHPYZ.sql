-- RptHPYZ: 货品一览: per goods/colour the purchase, receipt, delivery, sales and stock figures; 19 drill-down kinds.
-- Generated from the screen's output items (by H8); recipe: RptStock.sql.
-- 尺码 is no output item; it makes the answer carry the SizeClass table the drill-down copies.
CREATE TABLE RptHPYZ_Rows (
    BillNo TEXT, ManualNo TEXT, Date TEXT, PostedDate TEXT, InputDate TEXT, DeliverDate TEXT,
    Customer_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT, Size TEXT,
    Quantity INTEGER, Price NUMERIC(18,2), Kind TEXT, Posted INTEGER, Flag INTEGER, Maker TEXT, PostUser TEXT, Remark TEXT);

INSERT INTO RptHPYZ_Rows (BillNo, ManualNo, Date, PostedDate, InputDate, DeliverDate, Customer_ID, Warehouse_No, Supply_No,
    Goods_No, ColorID, Long, Size, Quantity, Price, Kind, Posted, Flag, Maker, PostUser, Remark) VALUES
    ('B0001', 'M-B0001', '2024-05-02', '2024-05-03', '2024-05-02', '2024-05-22', 'C01', 'W01', 'S01', 'G1001', '01', '', 'M', 10, 79, '期货', 1, 1, 'admin', 'admin', '期货单'),
    ('B0001', 'M-B0001', '2024-05-02', '2024-05-03', '2024-05-02', '2024-05-22', 'C01', 'W01', 'S01', 'G1001', '01', '', 'L', 5, 79, '期货', 1, 0, 'clerk', 'admin', '期货单'),
    ('B0002', 'M-B0002', '2024-05-10', '2024-05-11', '2024-05-10', '2024-05-30', 'C02', 'W01', 'S01', 'G1002', '02', '', 'XL', 4, 159, '补货', 1, 0, 'admin', 'admin', '补货单'),
    ('B0003', 'M-B0003', '2024-05-15', '2024-05-16', '2024-05-15', '2024-06-04', 'C02', 'W02', 'S02', 'G2001', '03', '', '30', 6, 207, '补货', 1, 1, 'clerk', 'admin', '补货单'),
    ('B0003', 'M-B0003', '2024-05-15', '2024-05-16', '2024-05-15', '2024-06-04', 'C02', 'W02', 'S02', 'G2001', '03', '', '32', 3, 207, '补货', 1, 0, 'admin', 'admin', '补货单'),
    ('B0004', 'M-B0004', '2024-06-03', NULL, '2024-06-03', '2024-06-23', 'C03', 'W02', 'S02', 'G2002', '01', '', '28', 8, 151, '铺货', 0, 0, 'clerk', NULL, '铺货单'),
    ('B0005', 'M-B0005', '2024-06-12', NULL, '2024-06-12', '2024-07-02', 'C03', 'W03', 'S03', 'G3001', '04', '', 'F', 2, 103, '买断', 0, 1, 'admin', NULL, '买断单'),
    ('B0006', 'M-B0006', '2024-06-20', NULL, '2024-06-20', '2024-07-10', 'C04', 'W01', 'S01', 'G1001', '02', '', 'S', 7, 79, '期货', 0, 0, 'clerk', NULL, '期货单');

CREATE VIEW RptHPYZ AS
SELECT
    f.Goods_No AS 货号,
    X'' AS 图片,
    g.Goods_Name AS 货品名称,
    f.ColorID AS 颜色编号,
    cl.Color AS 颜色说明,
    CASE f.ColorID WHEN '01' THEN '深色' WHEN '03' THEN '深色' ELSE '浅色' END AS 色系,
    f.Long AS 内长,
    f.Size AS 尺码,
    g.UnitPrice AS 吊牌价,
    f.Date AS 首次销售日期,
    f.InputDate AS 计划上市日期,
    f.PostedDate AS 实际到货日期,
    f.DeliverDate AS 终端到货日期,
    CASE WHEN f.PostedDate IS NULL THEN NULL ELSE julianday(f.PostedDate) - julianday(f.InputDate) END AS 实际到货天数,
    f.Quantity * 2 AS 采购数,
    f.Quantity * 2 - 1 AS 净回货,
    1 AS 未达数,
    ROUND((f.Quantity * 2 - 1) * 1.0 / (f.Quantity * 2), 2) AS 回货比,
    f.Quantity AS 出货,
    ROUND(f.Quantity * 1.0 / (f.Quantity * 2 - 1), 2) AS 配送比,
    f.Quantity - 1 AS 销售,
    ROUND((f.Quantity - 1) * 1.0 / (f.Quantity * 2 - 1), 2) AS 销售比,
    f.Posted * f.Quantity AS 零售,
    ROUND(f.Posted * f.Quantity * 1.0 / (f.Quantity * 2 - 1), 2) AS 零售比,
    CASE WHEN f.Kind = '期货' THEN f.Quantity ELSE 0 END AS 期货订货,
    CASE WHEN f.Kind = '期货' THEN f.Quantity - 1 ELSE 0 END AS 期货出货,
    CASE WHEN f.Kind = '期货' THEN ROUND((f.Quantity - 1) * 1.0 / f.Quantity, 2) END AS 期货执行率,
    CASE WHEN f.Kind <> '期货' THEN f.Quantity ELSE 0 END AS 现货订货,
    CASE WHEN f.Kind <> '期货' THEN f.Quantity - 1 ELSE 0 END AS 现货出货,
    CASE WHEN f.Kind <> '期货' THEN ROUND((f.Quantity - 1) * 1.0 / f.Quantity, 2) END AS 现货执行率,
    ROUND((f.Quantity + 1) * 1.0 / f.Quantity, 2) AS 库销比,
    f.Quantity * 2 AS 厂家来货,
    1 AS 采购退货,
    CASE WHEN f.Kind = '买断' THEN f.Quantity ELSE 0 END AS 批发出货,
    CASE WHEN f.Kind <> '买断' THEN f.Quantity ELSE 0 END AS 配货出货,
    0 AS 收批发退货,
    CASE WHEN f.Customer_ID IN ('C01', 'C02') THEN f.Posted * f.Quantity ELSE 0 END AS 自营零售,
    CASE WHEN f.Customer_ID IN ('C03', 'C04') THEN f.Posted * f.Quantity ELSE 0 END AS 加盟零售,
    CASE WHEN f.Customer_ID IN ('C01', 'C02') THEN 1 ELSE 0 END AS 自营库存,
    CASE WHEN f.Customer_ID IN ('C03', 'C04') THEN 1 ELSE 0 END AS 加盟库存,
    f.Quantity - 1 AS 仓库库存,
    0 AS 店铺在途库存,
    0 AS 仓库在途库存,
    f.Quantity AS 总库存,
    f.Quantity AS 公司库存,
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
    f.Goods_No AS Goods_No,
    f.rowid AS Line_No
FROM RptHPYZ_Rows f
JOIN Goods g ON g.Goods_No = f.Goods_No
LEFT JOIN Customer c ON c.Customer_ID = f.Customer_ID
LEFT JOIN Warehouse w ON w.Warehouse_No = f.Warehouse_No
LEFT JOIN Supply s ON s.Supply_No = f.Supply_No
LEFT JOIN Color cl ON cl.ColorID = f.ColorID;

-- Drill-down (19 kinds, DetailForm): @p0 goods id, @p1 goods, @p2 colour, @p3 inner length (empty: any), @p4 the kind (a caption):
-- the lines with their figure in that column of the view (the three date kinds: all lines with their quantity).
INSERT INTO ReportDetailSql (Module, Kind, Sql) VALUES ('RptHPYZ', '',
'SELECT @p4 AS 类型, f.BillNo AS 单据编号, f.Date AS 日期, f.Customer_ID AS 店铺编号, f.Warehouse_No AS 仓库编号, f.Goods_No AS 货号,
        f.ColorID AS 颜色编号, f.Size AS 尺码,
        CASE @p4 WHEN ''采购数'' THEN v.采购数 WHEN ''出货'' THEN v.出货 WHEN ''期货订货'' THEN v.期货订货 WHEN ''期货出货'' THEN v.期货出货
          WHEN ''现货订货'' THEN v.现货订货 WHEN ''现货出货'' THEN v.现货出货 WHEN ''批发出货'' THEN v.批发出货 WHEN ''配货出货'' THEN v.配货出货
          WHEN ''厂家来货'' THEN v.厂家来货 WHEN ''采购退货'' THEN v.采购退货 WHEN ''收批发退货'' THEN v.收批发退货 WHEN ''自营零售'' THEN v.自营零售
          WHEN ''加盟零售'' THEN v.加盟零售 WHEN ''自营库存'' THEN v.自营库存 WHEN ''加盟库存'' THEN v.加盟库存 WHEN ''仓库库存'' THEN v.仓库库存
          ELSE f.Quantity END AS 数量
 FROM RptHPYZ_Rows f JOIN RptHPYZ v ON v.Line_No = f.rowid
 WHERE (@p1 = '''' OR f.Goods_No = @p1) AND (@p2 = '''' OR f.ColorID = @p2) AND (@p3 = '''' OR f.Long = @p3) AND 数量 <> 0 ORDER BY f.Date, f.BillNo');
