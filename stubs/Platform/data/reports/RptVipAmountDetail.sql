-- RptVipAmountDetail (VIP储值明细): stored-value movements of the VIP cards; BillDateBegin/End -> BillDate.
-- Recipe: RptStock.sql. Rows reuse the master codes; the view has a column per output caption.
CREATE TABLE RptVipAmountDetail_Rows (
    BillID TEXT, Date TEXT, InputDate TEXT, PostedDate TEXT, Customer_ID TEXT, Customer2_ID TEXT, VIP TEXT,
    Goods_No TEXT, ColorID TEXT, Size TEXT, Warehouse_No TEXT, Employee_ID TEXT, Quantity INTEGER,
    Price NUMERIC(18,2), Posted INTEGER, Operator TEXT, Remark TEXT, FirstOfBill INTEGER);

INSERT INTO RptVipAmountDetail_Rows (BillID, Date, InputDate, PostedDate, Customer_ID, Customer2_ID, VIP, Goods_No, ColorID, Size,
                   Warehouse_No, Employee_ID, Quantity, Price, Posted, Operator, Remark, FirstOfBill) VALUES
    ('VA0001', '2024-05-02', '2024-05-02', '2024-05-03', 'C01', 'C02', 'V0001', 'G1001', '01', 'M', 'W01', 'E01', 2, 89, 1, 'admin', '', 1),
    ('VA0001', '2024-05-02', '2024-05-02', '2024-05-03', 'C01', 'C02', 'V0001', 'G1001', '01', 'L', 'W01', 'E01', 1, 89, 1, 'admin', '', 0),
    ('VA0002', '2024-05-06', '2024-05-06', '2024-05-06', 'C01', 'C03', 'V0002', 'G2001', '03', '30', 'W02', 'E02', 1, 259, 1, 'admin', '', 1),
    ('VA0003', '2024-05-10', '2024-05-10', '2024-05-11', 'C02', 'C01', 'V0003', 'G1002', '02', 'XL', 'W01', 'E03', 3, 179, 1, 'admin', '换季', 1),
    ('VA0004', '2024-05-18', '2024-05-18', NULL, 'C02', 'C04', 'V0003', 'G3001', '04', 'F', 'W03', 'E03', 2, 129, 0, 'clerk', '', 1),
    ('VA0005', '2024-05-25', '2024-05-24', '2024-05-26', 'C03', 'C01', 'V0004', 'G2002', '01', '32', 'W02', 'E04', 4, 150, 1, 'admin', '', 1),
    ('VA0006', '2024-06-03', '2024-06-03', NULL, 'C03', 'C02', 'V0004', 'G2001', '03', '28', 'W02', 'E04', 1, 259, 0, 'clerk', '', 1),
    ('VA0007', '2024-04-20', '2024-04-20', '2024-04-21', 'C01', 'C02', 'V0002', 'G1001', '02', 'S', 'W01', 'E02', 5, 99, 1, 'admin', '', 1);

CREATE VIEW RptVipAmountDetail AS
SELECT
    r.VIP AS "VIP卡号",
    v.VipName AS "VIP姓名",
    v.vipGrade AS "VIP等级",
    CASE WHEN r.Posted = 1 THEN '储值' ELSE '消费' END AS "单据类型",
    r.Date AS "单据日期",
    r.BillID AS "单号",
    r.Customer_ID AS "发生店铺",
    'M-' || r.BillID AS "手工单号",
    CASE WHEN r.Posted = 1 THEN r.Quantity * r.Price ELSE -r.Quantity * r.Price END AS "发生金额",
    r.Remark AS "单据备注",
    v.Address AS "VIP地址",
    v.BegainDate AS "VIP发卡日期",
    v.BirthDate AS "VIP出生日期",
    v.Customer_ID AS "VIP发卡店铺",
    v.Discount AS "VIP折扣",
    v.Email AS VIP_Email,
    v.ExpireDate AS "VIP失效日期",
    NULL AS "VIP身高",
    NULL AS "VIP体重",
    v.sex AS "VIP性别",
    v.Tel AS "VIP电话",
    NULL AS "VIP备注",
    NULL AS "VIP发卡人",
    NULL AS "VIP经办人",
    NULL AS "VIP认跟人",
    ct.Mathod AS "店铺经营方式",
    ct.Region AS "店铺区域",
    NULL AS "店铺组别",
    ct.City AS "店铺城市",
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
    ct.Customer_Na AS "店铺名称",
    NULL AS "店铺电子邮件",
    NULL AS "店铺销售目标",
    NULL AS "店铺经营费用",
    NULL AS "店铺经营面积",
    NULL AS "店铺经营模式",
    NULL AS "店铺商场编号",
    NULL AS "店铺公司编号",
    '卡拉维亚' AS "店铺公司简称",
    '卡拉维亚服饰有限公司' AS "店铺公司名称",
    NULL AS "店铺项目",
    NULL AS "商场扣点",
    r.Customer_ID AS Customer_ID,
    r.VIP AS VIP,
    r.Goods_No AS Goods_No,
    r.Warehouse_No AS Warehouse_No,
    g.Size_Class AS Size_Class,
    r.Date AS Date,
    r.Date AS BillDate
FROM RptVipAmountDetail_Rows r
LEFT JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Color cl ON cl.ColorID = r.ColorID
LEFT JOIN Customer ct ON ct.Customer_ID = r.Customer_ID
LEFT JOIN Customer ou ON ou.Customer_ID = r.Customer2_ID
LEFT JOIN Warehouse w ON w.Warehouse_No = r.Warehouse_No
LEFT JOIN Employee e ON e.Employee_ID = r.Employee_ID
LEFT JOIN CustomerVip v ON v.VIP = r.VIP
LEFT JOIN Customer cv1 ON cv1.Customer_ID = v.Customer_ID
LEFT JOIN Customer cv2 ON cv2.Customer_ID = v.OriginalCustomer;
