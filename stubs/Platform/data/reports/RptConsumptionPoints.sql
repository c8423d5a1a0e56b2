-- RptConsumptionPoints (VIP消费积分): per VIP the purchases and points of the period (fixed columns).
-- Recipe: RptStock.sql. Rows reuse the master codes; the view has a column per output caption.
CREATE TABLE RptConsumptionPoints_Rows (
    BillID TEXT, Date TEXT, InputDate TEXT, PostedDate TEXT, Customer_ID TEXT, Customer2_ID TEXT, VIP TEXT,
    Goods_No TEXT, ColorID TEXT, Size TEXT, Warehouse_No TEXT, Employee_ID TEXT, Quantity INTEGER,
    Price NUMERIC(18,2), Posted INTEGER, Operator TEXT, Remark TEXT, FirstOfBill INTEGER);

INSERT INTO RptConsumptionPoints_Rows (BillID, Date, InputDate, PostedDate, Customer_ID, Customer2_ID, VIP, Goods_No, ColorID, Size,
                   Warehouse_No, Employee_ID, Quantity, Price, Posted, Operator, Remark, FirstOfBill) VALUES
    ('K0001', '2024-05-02', '2024-05-02', '2024-05-03', 'C01', 'C02', 'V0001', 'G1001', '01', 'M', 'W01', 'E01', 2, 89, 1, 'admin', '', 1),
    ('K0001', '2024-05-02', '2024-05-02', '2024-05-03', 'C01', 'C02', 'V0001', 'G1001', '01', 'L', 'W01', 'E01', 1, 89, 1, 'admin', '', 0),
    ('K0002', '2024-05-06', '2024-05-06', '2024-05-06', 'C01', 'C03', 'V0002', 'G2001', '03', '30', 'W02', 'E02', 1, 259, 1, 'admin', '', 1),
    ('K0003', '2024-05-10', '2024-05-10', '2024-05-11', 'C02', 'C01', 'V0003', 'G1002', '02', 'XL', 'W01', 'E03', 3, 179, 1, 'admin', '换季', 1),
    ('K0004', '2024-05-18', '2024-05-18', NULL, 'C02', 'C04', 'V0003', 'G3001', '04', 'F', 'W03', 'E03', 2, 129, 0, 'clerk', '', 1),
    ('K0005', '2024-05-25', '2024-05-24', '2024-05-26', 'C03', 'C01', 'V0004', 'G2002', '01', '32', 'W02', 'E04', 4, 150, 1, 'admin', '', 1),
    ('K0006', '2024-06-03', '2024-06-03', NULL, 'C03', 'C02', 'V0004', 'G2001', '03', '28', 'W02', 'E04', 1, 259, 0, 'clerk', '', 1),
    ('K0007', '2024-04-20', '2024-04-20', '2024-04-21', 'C01', 'C02', 'V0002', 'G1001', '02', 'S', 'W01', 'E02', 5, 99, 1, 'admin', '', 1);

CREATE VIEW RptConsumptionPoints AS
SELECT
    v.Customer_ID AS "VIP发卡店铺",
    v.OriginalCustomer AS "VIP注册店铺",
    v.Address AS "VIP地址",
    v.BegainDate AS "VIP发卡日期",
    v.BirthDate AS "VIP出生日期",
    v.Discount AS "VIP折扣",
    v.Email AS VIP_Email,
    v.ExpireDate AS "VIP失效日期",
    v.vipGrade AS "VIP等级",
    NULL AS "VIP身高",
    NULL AS "VIP体重",
    v.sex AS "VIP性别",
    v.Tel AS "VIP电话",
    NULL AS "VIP电话2",
    v.MobileTel AS "VIP手机",
    NULL AS "VIP手机2",
    NULL AS "VIP发卡人",
    NULL AS "VIP经办人",
    NULL AS "VIP认跟人",
    NULL AS "VIP年龄",
    NULL AS "VIP身份证",
    NULL AS "VIP职业",
    NULL AS "VIP收入水平",
    NULL AS "VIP上衣尺寸",
    NULL AS "VIP下衣尺寸",
    v.type AS "VIP类别",
    NULL AS "VIP腰围",
    NULL AS "VIP使用状态",
    NULL AS "VIP输入日期",
    NULL AS "VIP备注",
    cv1.Abbrev AS "VIP发卡店铺简称",
    cv1.Customer_Na AS "VIP发卡店铺名称",
    cv2.Abbrev AS "VIP注册店铺简称",
    cv2.Customer_Na AS "VIP注册店铺名称",
    r.VIP AS "会员号",
    v.VipName AS "姓名",
    2024 - CAST(substr(v.BirthDate, 1, 4) AS INTEGER) AS "年龄",
    v.vipGrade AS "等级",
    r.FirstOfBill AS "消费次数",
    r.Quantity * r.Price AS "消费金额",
    r.Quantity * r.Price AS "消费积分",
    (SELECT CAST((julianday(MAX(x.Date)) - julianday(MIN(x.Date))) / MAX(COUNT(DISTINCT x.BillID) - 1, 1) AS INTEGER) FROM RptConsumptionPoints_Rows x WHERE x.VIP = r.VIP) AS "周期",
    (SELECT ROUND(1.0 * SUM(x.Quantity * x.Price) / SUM(x.Quantity * gx.UnitPrice), 2) FROM RptConsumptionPoints_Rows x JOIN Goods gx ON gx.Goods_No = x.Goods_No WHERE x.VIP = r.VIP) AS "平均折扣",
    r.Customer_ID AS Customer_ID,
    r.VIP AS VIP,
    r.Goods_No AS Goods_No,
    r.Warehouse_No AS Warehouse_No,
    g.Size_Class AS Size_Class,
    r.Date AS Date
FROM RptConsumptionPoints_Rows r
LEFT JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Color cl ON cl.ColorID = r.ColorID
LEFT JOIN Customer ct ON ct.Customer_ID = r.Customer_ID
LEFT JOIN Customer ou ON ou.Customer_ID = r.Customer2_ID
LEFT JOIN Warehouse w ON w.Warehouse_No = r.Warehouse_No
LEFT JOIN Employee e ON e.Employee_ID = r.Employee_ID
LEFT JOIN CustomerVip v ON v.VIP = r.VIP
LEFT JOIN Customer cv1 ON cv1.Customer_ID = v.Customer_ID
LEFT JOIN Customer cv2 ON cv2.Customer_ID = v.OriginalCustomer;

INSERT INTO ReportFixedItem (Module, Position, Caption, IsGroup) VALUES
    ('RptConsumptionPoints', 1, '会员号', 1),
    ('RptConsumptionPoints', 2, '姓名', 1),
    ('RptConsumptionPoints', 3, '年龄', 1),
    ('RptConsumptionPoints', 4, '等级', 1),
    ('RptConsumptionPoints', 5, '消费次数', 0),
    ('RptConsumptionPoints', 6, '消费金额', 0),
    ('RptConsumptionPoints', 7, '消费积分', 0),
    ('RptConsumptionPoints', 8, '周期', 1),
    ('RptConsumptionPoints', 9, '平均折扣', 1);
