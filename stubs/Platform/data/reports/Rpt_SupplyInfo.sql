-- Rpt_SupplyInfo (Rpt_SupplyInfo): bill rows by goods, warehouse, shop, supplier and date. Recipe: RptStock.sql.
-- Filters: pickers restrict Goods_No / Warehouse_No / Customer_ID / Supply_No / VIP; date, bill and posted
-- conditions (OtherFilter) restrict Date, PostDate, InputDate, BillID, Operator, Posted.
CREATE TABLE Rpt_SupplyInfo_Rows (
    BillNo TEXT, Date TEXT, PostDate TEXT, InputDate TEXT, Posted INTEGER, Operator TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT,
    Size TEXT, Quantity INTEGER, Warehouse_No TEXT, InWarehouse_No TEXT, Customer_ID TEXT, Supply_No TEXT, VIP TEXT);

INSERT INTO Rpt_SupplyInfo_Rows (BillNo, Date, PostDate, InputDate, Posted, Operator, Goods_No, ColorID, Long, Size, Quantity, Warehouse_No, InWarehouse_No, Customer_ID, Supply_No, VIP) VALUES
    ('B0001', '2024-05-02', '2024-05-03', '2024-05-02', 1, 'admin', 'G1001', '01', '', 'S',  10, 'W01', 'W02', 'C01', 'S01', 'V0001'),
    ('B0001', '2024-05-02', '2024-05-03', '2024-05-02', 1, 'admin', 'G1001', '01', '', 'M',  20, 'W01', 'W02', 'C01', 'S01', 'V0001'),
    ('B0002', '2024-05-06', '2024-05-07', '2024-05-06', 1, 'admin', 'G1002', '02', '', 'L',   5, 'W01', 'W03', 'C02', 'S01', 'V0002'),
    ('B0003', '2024-05-10', NULL,         '2024-05-09', 0, 'clerk', 'G2001', '03', '', '30',  8, 'W02', 'W01', 'C02', 'S02', 'V0003'),
    ('B0003', '2024-05-10', NULL,         '2024-05-09', 0, 'clerk', 'G2001', '03', '', '32', 12, 'W02', 'W01', 'C03', 'S02', 'V0003'),
    ('B0004', '2024-05-15', '2024-05-16', '2024-05-15', 1, 'admin', 'G3001', '04', '', 'F',   3, 'W03', 'W01', 'C03', 'S03', 'V0004'),
    ('B0005', '2024-05-20', '2024-05-21', '2024-05-20', 1, 'clerk', 'G2002', '01', '', '28',  6, 'W02', 'W01', 'C04', 'S02', 'V0004'),
    ('B0006', '2024-06-03', '2024-06-04', '2024-06-03', 1, 'admin', 'G1001', '02', '', 'XL',  4, 'W01', 'W02', 'C01', 'S01', 'V0001');

CREATE VIEW Rpt_SupplyInfo AS
SELECT
    r.Supply_No AS "供应商编号",
    s.Supply_Abv AS "供应商简称",
    s.Supply_Na AS "供应商名称",
    NULL AS "供应商地址",
    s.Tel AS "供应商电话一",
    NULL AS "供应商电话二",
    NULL AS "供应商邮编",
    NULL AS "供应商传真",
    NULL AS "供应商联系人",
    NULL AS "供应商电子邮箱",
    NULL AS "供应商开户行",
    NULL AS "供应商银行帐号",
    NULL AS "供应商开户姓名",
    NULL AS "供应商网址",
    NULL AS "供应商状态",
    NULL AS "供应商备注",
    NULL AS "供应商收件人",
    NULL AS "供应商区域",
    NULL AS "供应商组",
    NULL AS "供应商省",
    NULL AS "供应商城市",
    NULL AS "供应商类别",
    round(r.Quantity / 40.0, 2) AS "供应商税率",
    NULL AS "供应商跟单人",
    NULL AS "供应商付款方式",
    NULL AS "供应商性质",
    NULL AS "供应商公司编号",
    '卡拉维亚服饰有限公司' AS "公司名称",
    NULL AS "公司地址",
    NULL AS "公司电话",
    NULL AS "公司传真",
    NULL AS "公司联系人",
    NULL AS "默认仓库",
    NULL AS "银行",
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
FROM Rpt_SupplyInfo_Rows r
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
