-- RptPurchase: 采购单查询: purchase lines (dateBegin/End -> Date, postDate, inputDate, billID, maker, postuserno, posted, flag).
-- Generated from the screen's output items (by H8); recipe: RptStock.sql.
CREATE TABLE RptPurchase_Rows (
    BillNo TEXT, ManualNo TEXT, Date TEXT, PostedDate TEXT, InputDate TEXT, DeliverDate TEXT,
    Customer_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT, Size TEXT,
    Quantity INTEGER, Price NUMERIC(18,2), Kind TEXT, Posted INTEGER, Flag INTEGER, Maker TEXT, PostUser TEXT, Remark TEXT);

INSERT INTO RptPurchase_Rows (BillNo, ManualNo, Date, PostedDate, InputDate, DeliverDate, Customer_ID, Warehouse_No, Supply_No,
    Goods_No, ColorID, Long, Size, Quantity, Price, Kind, Posted, Flag, Maker, PostUser, Remark) VALUES
    ('B0001', 'M-B0001', '2024-05-02', '2024-05-03', '2024-05-02', '2024-05-22', 'C01', 'W01', 'S01', 'G1001', '01', '', 'M', 10, 79, '期货', 1, 1, 'admin', 'admin', '期货单'),
    ('B0001', 'M-B0001', '2024-05-02', '2024-05-03', '2024-05-02', '2024-05-22', 'C01', 'W01', 'S01', 'G1001', '01', '', 'L', 5, 79, '期货', 1, 0, 'clerk', 'admin', '期货单'),
    ('B0002', 'M-B0002', '2024-05-10', '2024-05-11', '2024-05-10', '2024-05-30', 'C02', 'W01', 'S01', 'G1002', '02', '', 'XL', 4, 159, '补货', 1, 0, 'admin', 'admin', '补货单'),
    ('B0003', 'M-B0003', '2024-05-15', '2024-05-16', '2024-05-15', '2024-06-04', 'C02', 'W02', 'S02', 'G2001', '03', '', '30', 6, 207, '补货', 1, 1, 'clerk', 'admin', '补货单'),
    ('B0003', 'M-B0003', '2024-05-15', '2024-05-16', '2024-05-15', '2024-06-04', 'C02', 'W02', 'S02', 'G2001', '03', '', '32', 3, 207, '补货', 1, 0, 'admin', 'admin', '补货单'),
    ('B0004', 'M-B0004', '2024-06-03', NULL, '2024-06-03', '2024-06-23', 'C03', 'W02', 'S02', 'G2002', '01', '', '28', 8, 151, '铺货', 0, 0, 'clerk', NULL, '铺货单'),
    ('B0005', 'M-B0005', '2024-06-12', NULL, '2024-06-12', '2024-07-02', 'C03', 'W03', 'S03', 'G3001', '04', '', 'F', 2, 103, '买断', 0, 1, 'admin', NULL, '买断单'),
    ('B0006', 'M-B0006', '2024-06-20', NULL, '2024-06-20', '2024-07-10', 'C04', 'W01', 'S01', 'G1001', '02', '', 'S', 7, 79, '期货', 0, 0, 'clerk', NULL, '期货单');

CREATE VIEW RptPurchase AS
SELECT
    f.BillNo AS 单据编号,
    f.ManualNo AS 手工单号,
    f.Date AS 单据日期,
    f.Supply_No AS 供应商编号,
    s.Supply_Abv AS 供应商简称,
    f.Kind AS 性质,
    f.Goods_No AS 货号,
    g.Goods_Name AS 品名,
    f.Remark AS 说明,
    f.DeliverDate AS 交货日期,
    f.ColorID AS 颜色,
    cl.Color AS 颜色说明,
    f.Long AS 内长,
    f.Size AS 尺码,
    f.Goods_No || f.ColorID || f.Size AS 条形码,
    f.Quantity AS 数量,
    g.UnitPrice AS 吊牌价,
    f.Quantity * g.UnitPrice AS 吊牌额,
    f.Price AS 采购价,
    f.Quantity * f.Price AS 采购金额,
    f.Quantity * g.MaterialPrice AS 物料金额,
    f.Maker AS 制单人,
    (SELECT o.UserName FROM Operators o WHERE o.UserNo = f.Maker) AS 制单人姓名,
    f.PostUser AS 审核人,
    (SELECT o.UserName FROM Operators o WHERE o.UserNo = f.PostUser) AS 审核人姓名,
    f.InputDate AS 录入日期,
    f.PostedDate AS 审核日期,
    f.Flag AS 记账,
    CASE WHEN f.Flag = 1 THEN 'admin' END AS 记账人,
    CASE WHEN f.Flag = 1 THEN f.PostedDate END AS 记账日期,
    ROUND(f.Price * 1.0 / g.UnitPrice, 2) AS 折扣,
    0.13 AS 税率,
    ROUND(f.Price / 1.13, 2) AS 不含税价,
    ROUND(f.Quantity * f.Price / 1.13, 2) AS 不含税金额,
    g.CostPrice AS 计划成本价,
    f.Quantity * g.CostPrice AS 计划成本金额,
    g.MaterialPrice AS 物料成本价,
    f.Quantity * g.MaterialPrice AS 物料成本金额,
    g.MachiningPrice AS 加工成本价,
    f.Quantity * g.MachiningPrice AS 加工成本金额,
    f.Remark AS 备注,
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
    f.PostedDate AS postDate,
    f.InputDate AS inputDate,
    f.BillNo AS billID,
    f.Maker AS maker,
    f.PostUser AS postuserno,
    f.Posted AS posted,
    f.Flag AS flag,
    f.Goods_No AS Goods_No,
    f.Supply_No AS Supply_No,
    f.Date AS Date
FROM RptPurchase_Rows f
JOIN Goods g ON g.Goods_No = f.Goods_No
LEFT JOIN Customer c ON c.Customer_ID = f.Customer_ID
LEFT JOIN Warehouse w ON w.Warehouse_No = f.Warehouse_No
LEFT JOIN Supply s ON s.Supply_No = f.Supply_No
LEFT JOIN Color cl ON cl.ColorID = f.ColorID;
