-- RptZTKCCust (在途库存(渠道)): report source for the application server stand-in (recipe: RptStock.sql).
-- One row per bill line; the view gives a column per output caption of the screen (helper-group
-- attributes only where the master table has them) plus the filter keys and dates it sends.
CREATE TABLE RptZTKCCust_Rows (BillID TEXT, Manual_ID TEXT, Kind TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT, Size TEXT, Warehouse_No TEXT, Customer_ID TEXT, Supply_No TEXT, VIP TEXT, QcCode TEXT, AssignScalarID TEXT, UserNo TEXT, Date TEXT, PostedDate TEXT, InputDate TEXT, Posted INTEGER, Quantity INTEGER, Remark TEXT);

INSERT INTO RptZTKCCust_Rows (BillID, Manual_ID, Kind, Goods_No, ColorID, Long, Size, Warehouse_No, Customer_ID, Supply_No, VIP, QcCode, AssignScalarID, UserNo, Date, PostedDate, InputDate, Posted, Quantity, Remark) VALUES
    ('B001', 'M-01', '出货', 'G1001', '01', '', 'S',  'W01', 'C01', 'S01', 'V0001', 'Q01', 'A01', 'admin', '2024-05-02', '2024-05-03', '2024-05-01', 1, 10, '春季补货'),
    ('B001', 'M-01', '出货', 'G1001', '01', '', 'M',  'W01', 'C01', 'S01', 'V0001', 'Q01', 'A01', 'admin', '2024-05-02', '2024-05-03', '2024-05-01', 1, 20, '春季补货'),
    ('B002', 'M-02', '补货', 'G1002', '02', '', 'L',  'W01', 'C02', 'S01', 'V0002', 'Q02', 'A01', 'admin', '2024-05-10', '2024-05-11', '2024-05-09', 1, 8,  ''),
    ('B003', 'M-03', '出货', 'G2001', '03', '', '28', 'W02', 'C02', 'S02', 'V0003', 'Q02', 'A03', 'clerk', '2024-05-15', '2024-05-16', '2024-05-14', 1, 15, ''),
    ('B004', 'M-04', '退货', 'G2001', '03', '', '30', 'W02', 'C03', 'S02', 'V0003', 'Q03', 'A03', 'clerk', '2024-05-20', NULL,         '2024-05-19', 0, 12, '未审核'),
    ('B005', 'M-05', '补货', 'G2002', '01', '', '32', 'W02', 'C03', 'S02', 'V0004', 'Q01', 'A03', 'admin', '2024-06-03', '2024-06-04', '2024-06-02', 1, 6,  ''),
    ('B006', 'M-06', '出货', 'G3001', '04', '', 'F',  'W03', 'C04', 'S03', 'V0004', 'Q03', 'A02', 'admin', '2024-06-10', '2024-06-11', '2024-06-09', 1, 5,  '次品'),
    ('B007', 'M-07', '出货', 'G1001', '02', '', 'XL', 'W01', 'C01', 'S01', 'V0002', 'Q02', 'A02', 'admin', '2024-04-20', '2024-04-21', '2024-04-19', 1, 9,  '');

CREATE VIEW RptZTKCCust AS
SELECT
    r.Customer_ID AS "店铺编号",
    c.Abbrev AS "店铺简称",
    r.Goods_No AS "货号",
    g.Goods_Name AS "品名",
    r.ColorID AS "颜色编号",
    cl.Color AS "颜色说明",
    r.Long AS "内长",
    r.Size AS "尺码",
    r.Quantity AS "数量",
    CASE WHEN r.Posted = 0 OR r.Kind = '补货' THEN r.Quantity ELSE 0 END AS "在途库存$数量",
    g.UnitPrice AS "吊牌价",
    r.Quantity * g.UnitPrice * 1 AS "吊牌额",
    g.UnitPrice AS "渠道吊牌价",
    r.Quantity * g.UnitPrice * 1 AS "渠道吊牌额",
    g.CostPrice AS "计划成本价",
    r.Quantity * g.CostPrice * 1 AS "计划成本金额",
    g.CostPrice AS "实际成本价",
    r.Quantity * g.CostPrice * 1 AS "实际成本金额",
    g.CompanyCostPlanPrice AS "公司计划成本价",
    r.Quantity * g.CostPrice * 1 AS "公司计划成本金额",
    g.CompanyCostPrice AS "公司成本价",
    r.Quantity * g.CostPrice * 1 AS "公司成本金额",
    c.Mathod AS "店铺经营方式",
    c.Region AS "店铺区域",
    c.City AS "店铺城市",
    c.Customer_Na AS "店铺名称",
    c.Credit AS "店铺信用额度",
    g.Year AS "年份",
    g.Range AS "系列",
    g.Season AS "季节",
    g.Unit AS "单位",
    g.Category AS "类别",
    g.Brand AS "品牌",
    g.Sex AS "性别",
    g.Size_Class AS "尺码类别",
    g.Input_Date AS "货品录入日期",
    g.Supply_No AS "货品供应商名称",
    r.Goods_No AS Goods_No,
    r.Warehouse_No AS Warehouse_No,
    r.Customer_ID AS Customer_ID,
    r.Supply_No AS Supply_No,
    r.VIP AS VIP,
    r.QcCode AS QcCode,
    r.AssignScalarID AS AssignScalarID,
    r.UserNo AS UserNo,
    g.Size_Class AS Size_Class,
    r.Date AS Date
FROM RptZTKCCust_Rows r
JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Warehouse w ON w.Warehouse_No = r.Warehouse_No
LEFT JOIN Customer c ON c.Customer_ID = r.Customer_ID
LEFT JOIN Supply s ON s.Supply_No = r.Supply_No
LEFT JOIN CustomerVip v ON v.VIP = r.VIP
LEFT JOIN Color cl ON cl.ColorID = r.ColorID
LEFT JOIN QcSetting q ON q.QcCode = r.QcCode;

INSERT INTO ReportFixedItem (Module, Position, Caption, IsGroup) VALUES ('RptZTKCCust', 1, '在途库存$数量', 0);

-- Drill-down: @p0 goods, @p1 shop
INSERT INTO ReportDetailSql (Module, Kind, Sql) VALUES ('RptZTKCCust', '',
'SELECT r.BillID AS 单号, r.Date AS 日期, r.Goods_No AS 货号, r.ColorID AS 颜色编号, r.Long AS 内长, r.Size AS 尺码, r.Quantity AS 数量 FROM RptZTKCCust_Rows r WHERE (r.Posted = 0 OR r.Kind = ''补货'') AND (@p0 = '''' OR r.Goods_No = @p0) AND (@p1 = '''' OR r.Customer_ID = @p1) ORDER BY r.Date, r.Size');
