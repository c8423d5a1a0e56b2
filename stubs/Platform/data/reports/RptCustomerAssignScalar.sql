-- RptCustomerAssignScalar (RptCustomerAssignScalar): shop assign quotas. Recipe: RptStock.sql.
-- Filters: pickers restrict Goods_No / Warehouse_No / Customer_ID / Supply_No / VIP; date, bill and posted
-- conditions (OtherFilter) restrict Date, PostDate, InputDate, BillID, Operator, Posted.
CREATE TABLE RptCustomerAssignScalar_Rows (
    BillNo TEXT, Date TEXT, PostDate TEXT, InputDate TEXT, Posted INTEGER, Operator TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT,
    Size TEXT, Quantity INTEGER, Warehouse_No TEXT, InWarehouse_No TEXT, Customer_ID TEXT, Supply_No TEXT, VIP TEXT);

INSERT INTO RptCustomerAssignScalar_Rows (BillNo, Date, PostDate, InputDate, Posted, Operator, Goods_No, ColorID, Long, Size, Quantity, Warehouse_No, InWarehouse_No, Customer_ID, Supply_No, VIP) VALUES
    ('B0001', '2024-05-02', '2024-05-03', '2024-05-02', 1, 'admin', 'G1001', '01', '', 'S',  10, 'W01', 'W02', 'C01', 'S01', 'V0001'),
    ('B0001', '2024-05-02', '2024-05-03', '2024-05-02', 1, 'admin', 'G1001', '01', '', 'M',  20, 'W01', 'W02', 'C01', 'S01', 'V0001'),
    ('B0002', '2024-05-06', '2024-05-07', '2024-05-06', 1, 'admin', 'G1002', '02', '', 'L',   5, 'W01', 'W03', 'C02', 'S01', 'V0002'),
    ('B0003', '2024-05-10', NULL,         '2024-05-09', 0, 'clerk', 'G2001', '03', '', '30',  8, 'W02', 'W01', 'C02', 'S02', 'V0003'),
    ('B0003', '2024-05-10', NULL,         '2024-05-09', 0, 'clerk', 'G2001', '03', '', '32', 12, 'W02', 'W01', 'C03', 'S02', 'V0003'),
    ('B0004', '2024-05-15', '2024-05-16', '2024-05-15', 1, 'admin', 'G3001', '04', '', 'F',   3, 'W03', 'W01', 'C03', 'S03', 'V0004'),
    ('B0005', '2024-05-20', '2024-05-21', '2024-05-20', 1, 'clerk', 'G2002', '01', '', '28',  6, 'W02', 'W01', 'C04', 'S02', 'V0004'),
    ('B0006', '2024-06-03', '2024-06-04', '2024-06-03', 1, 'admin', 'G1001', '02', '', 'XL',  4, 'W01', 'W02', 'C01', 'S01', 'V0001');

CREATE VIEW RptCustomerAssignScalar AS
SELECT
    r.Warehouse_No AS "仓库编号",
    r.Customer_ID AS "店铺编号",
    c.Abbrev AS "店铺简称",
    r.Quantity AS "数量",
    w.Address AS "仓库地址",
    NULL AS "仓库电话",
    NULL AS "仓库邮编",
    NULL AS "仓库联系人",
    NULL AS "仓库电子邮件",
    NULL AS "仓库传真",
    NULL AS "仓库区域",
    r.Quantity AS "仓库是否允许负库存",
    NULL AS "仓库是否为虚拟仓",
    'CV' AS "仓库公司编号",
    '卡拉维亚' AS "仓库公司简称",
    '卡拉维亚服饰有限公司' AS "仓库公司名称",
    NULL AS "仓库上级渠道",
    NULL AS "仓库应收归集户口",
    c.Mathod AS "店铺经营方式",
    c.Region AS "店铺区域",
    NULL AS "店铺组别",
    c.City AS "店铺城市",
    NULL AS "店铺省",
    NULL AS "店铺国家",
    NULL AS "店铺级别",
    NULL AS "店铺类别",
    NULL AS "店铺法人",
    NULL AS "店铺地址",
    NULL AS "手机",
    NULL AS "店铺电话一",
    NULL AS "店铺电话二",
    NULL AS "店铺邮政编码",
    NULL AS "店铺传真",
    NULL AS "店铺联系人",
    c.Customer_Na AS "店铺名称",
    NULL AS "店铺电子邮件",
    NULL AS "店铺销售目标",
    NULL AS "店铺经营费用",
    NULL AS "店铺经营面积",
    NULL AS "店铺经营模式",
    NULL AS "店铺商场编号",
    'CV' AS "店铺公司编号",
    '卡拉维亚' AS "店铺公司简称",
    '卡拉维亚服饰有限公司' AS "店铺公司名称",
    NULL AS "店铺项目",
    NULL AS "业务员",
    NULL AS "道具级别",
    c.Credit AS "店铺信用额度",
    NULL AS "店铺仓库编号",
    NULL AS "店铺结算公式",
    round(r.Quantity / 40.0, 2) AS "店铺交换率",
    NULL AS "店铺备注",
    r.Date AS "店铺开业时间",
    r.Date AS "店铺停业时间",
    NULL AS "店铺保证金",
    round(r.Quantity / 40.0, 2) AS "店铺期货折扣",
    round(r.Quantity / 40.0, 2) AS "店铺补货折扣",
    round(r.Quantity / 40.0, 2) AS "店铺铺货折扣",
    round(r.Quantity / 40.0, 2) AS "店铺买断折扣",
    round(r.Quantity / 40.0, 2) AS "店铺期货交换率",
    NULL AS "店铺期货交换周期",
    round(r.Quantity / 40.0, 2) AS "店铺补货交换率",
    NULL AS "店铺补货交换周期",
    round(r.Quantity / 40.0, 2) AS "店铺铺货交换率",
    NULL AS "店铺铺货交换周期",
    NULL AS "店铺吊牌价类型",
    g.UnitPrice AS "店铺结算标准价",
    NULL AS "店铺上级渠道",
    NULL AS "店铺应收归集户口",
    NULL AS "商场扣点",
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
FROM RptCustomerAssignScalar_Rows r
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
    ('RptCustomerAssignScalar', 1, '仓库编号', 1),
    ('RptCustomerAssignScalar', 2, '店铺编号', 1),
    ('RptCustomerAssignScalar', 3, '店铺简称', 1),
    ('RptCustomerAssignScalar', 4, '数量', 0);
