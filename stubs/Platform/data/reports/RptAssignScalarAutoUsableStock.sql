-- RptAssignScalarAutoUsableStock (RptAssignScalarAutoUsableStock): usable stock for automatic assignment. Recipe: RptStock.sql.
-- Filters: pickers restrict Goods_No / Warehouse_No / Customer_ID / Supply_No / VIP; date, bill and posted
-- conditions (OtherFilter) restrict Date, PostDate, InputDate, BillID, Operator, Posted.
CREATE TABLE RptAssignScalarAutoUsableStock_Rows (
    BillNo TEXT, Date TEXT, PostDate TEXT, InputDate TEXT, Posted INTEGER, Operator TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT,
    Size TEXT, Quantity INTEGER, Warehouse_No TEXT, InWarehouse_No TEXT, Customer_ID TEXT, Supply_No TEXT, VIP TEXT);

INSERT INTO RptAssignScalarAutoUsableStock_Rows (BillNo, Date, PostDate, InputDate, Posted, Operator, Goods_No, ColorID, Long, Size, Quantity, Warehouse_No, InWarehouse_No, Customer_ID, Supply_No, VIP) VALUES
    ('B0001', '2024-05-02', '2024-05-03', '2024-05-02', 1, 'admin', 'G1001', '01', '', 'S',  10, 'W01', 'W02', 'C01', 'S01', 'V0001'),
    ('B0001', '2024-05-02', '2024-05-03', '2024-05-02', 1, 'admin', 'G1001', '01', '', 'M',  20, 'W01', 'W02', 'C01', 'S01', 'V0001'),
    ('B0002', '2024-05-06', '2024-05-07', '2024-05-06', 1, 'admin', 'G1002', '02', '', 'L',   5, 'W01', 'W03', 'C02', 'S01', 'V0002'),
    ('B0003', '2024-05-10', NULL,         '2024-05-09', 0, 'clerk', 'G2001', '03', '', '30',  8, 'W02', 'W01', 'C02', 'S02', 'V0003'),
    ('B0003', '2024-05-10', NULL,         '2024-05-09', 0, 'clerk', 'G2001', '03', '', '32', 12, 'W02', 'W01', 'C03', 'S02', 'V0003'),
    ('B0004', '2024-05-15', '2024-05-16', '2024-05-15', 1, 'admin', 'G3001', '04', '', 'F',   3, 'W03', 'W01', 'C03', 'S03', 'V0004'),
    ('B0005', '2024-05-20', '2024-05-21', '2024-05-20', 1, 'clerk', 'G2002', '01', '', '28',  6, 'W02', 'W01', 'C04', 'S02', 'V0004'),
    ('B0006', '2024-06-03', '2024-06-04', '2024-06-03', 1, 'admin', 'G1001', '02', '', 'XL',  4, 'W01', 'W02', 'C01', 'S01', 'V0001');

CREATE VIEW RptAssignScalarAutoUsableStock AS
SELECT
    r.Goods_No AS "货号",
    g.Goods_Name AS "货品名称",
    r.Quantity AS "数量",
    r.Quantity / 2 AS "自由占用",
    r.Quantity - r.Quantity / 2 AS "额度余额",
    r.ColorID AS "颜色编号",
    cl.Color AS "颜色说明",
    r.Long AS "内长",
    r.Size AS "尺码",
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
    g.UnitPrice AS "吊牌价",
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
    r.Date AS "过季时间",
    r.Goods_No AS Goods_No,
    g.Size_Class AS Size_Class,
    r.Warehouse_No AS Warehouse_No,
    r.Customer_ID AS Customer_ID,
    r.Supply_No AS Supply_No,
    r.VIP AS VIP,
    r.Date AS Date,
    r.PostDate AS PostDate,
    r.PostDate AS PostedDate,
    r.InputDate AS InputDate,
    r.Date AS BillDate,
    r.BillNo AS BillID,
    r.BillNo AS BillNo,
    r.Operator AS Operator,
    r.Operator AS Maker,
    r.Operator AS PostUser,
    r.Posted AS Posted
FROM RptAssignScalarAutoUsableStock_Rows r
JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Supply gs ON gs.Supply_No = g.Supply_No
LEFT JOIN Color cl ON cl.ColorID = r.ColorID
LEFT JOIN Warehouse w ON w.Warehouse_No = r.Warehouse_No
LEFT JOIN Warehouse w2 ON w2.Warehouse_No = r.InWarehouse_No
LEFT JOIN Customer c ON c.Customer_ID = r.Customer_ID
LEFT JOIN Supply s ON s.Supply_No = r.Supply_No
LEFT JOIN CustomerVip v ON v.VIP = r.VIP
LEFT JOIN Customer vc ON vc.Customer_ID = v.Customer_ID
LEFT JOIN Operators op ON op.UserNo = r.Operator;

INSERT INTO ReportFixedItem (Module, Position, Caption, IsGroup) VALUES
    ('RptAssignScalarAutoUsableStock', 1, '货号', 1),
    ('RptAssignScalarAutoUsableStock', 2, '货品名称', 1),
    ('RptAssignScalarAutoUsableStock', 3, '数量', 0),
    ('RptAssignScalarAutoUsableStock', 4, '自由占用', 0),
    ('RptAssignScalarAutoUsableStock', 5, '额度余额', 0);

-- Drill-down on 自由占用 (kind '1') or 额度余额 (kind '2'): @p0 kind, @p1 warehouse, @p2 goods, @p3 colour, @p4 long,
-- @p5 size; an empty key does not restrict.
INSERT INTO ReportDetailSql (Module, Kind, Sql) VALUES
('RptAssignScalarAutoUsableStock', '1',
'SELECT r.BillNo AS 单据编号, r.Date AS 日期, r.Warehouse_No AS 仓库编号, r.Goods_No AS 货号, r.ColorID AS 颜色编号, r.Size AS 尺码, r.Quantity / 2 AS 自由占用
 FROM RptAssignScalarAutoUsableStock_Rows r
 WHERE (@p1 = '''' OR r.Warehouse_No = @p1) AND (@p2 = '''' OR r.Goods_No = @p2) AND (@p3 = '''' OR r.ColorID = @p3)
   AND (@p4 = '''' OR r.Long = @p4) AND (@p5 = '''' OR r.Size = @p5) ORDER BY r.BillNo, r.Size'),
('RptAssignScalarAutoUsableStock', '2',
'SELECT r.BillNo AS 单据编号, r.Date AS 日期, r.Warehouse_No AS 仓库编号, r.Goods_No AS 货号, r.ColorID AS 颜色编号, r.Size AS 尺码, r.Quantity - r.Quantity / 2 AS 额度余额
 FROM RptAssignScalarAutoUsableStock_Rows r
 WHERE (@p1 = '''' OR r.Warehouse_No = @p1) AND (@p2 = '''' OR r.Goods_No = @p2) AND (@p3 = '''' OR r.ColorID = @p3)
   AND (@p4 = '''' OR r.Long = @p4) AND (@p5 = '''' OR r.Size = @p5) ORDER BY r.BillNo, r.Size');
