-- RptSPromoType (促销类型分析): sales per promotion type (fixed columns); BillBeginDate/BillEndDate -> BillDate,
-- PostedBeginDate/PostedEndDate -> PostedDate, Posted.
-- Posted "2" (all) is met by a second copy of each row flagged 2 (PostedKey); the screen always sends Posted.
-- Recipe: RptStock.sql. Rows reuse the master codes; the view has a column per output caption.
CREATE TABLE RptSPromoType_Rows (
    BillID TEXT, Date TEXT, InputDate TEXT, PostedDate TEXT, Customer_ID TEXT, Customer2_ID TEXT, VIP TEXT,
    Goods_No TEXT, ColorID TEXT, Size TEXT, Warehouse_No TEXT, Employee_ID TEXT, Quantity INTEGER,
    Price NUMERIC(18,2), Posted INTEGER, Operator TEXT, Remark TEXT, FirstOfBill INTEGER);

INSERT INTO RptSPromoType_Rows (BillID, Date, InputDate, PostedDate, Customer_ID, Customer2_ID, VIP, Goods_No, ColorID, Size,
                   Warehouse_No, Employee_ID, Quantity, Price, Posted, Operator, Remark, FirstOfBill) VALUES
    ('K0001', '2024-05-02', '2024-05-02', '2024-05-03', 'C01', 'C02', 'V0001', 'G1001', '01', 'M', 'W01', 'E01', 2, 89, 1, 'admin', '', 1),
    ('K0001', '2024-05-02', '2024-05-02', '2024-05-03', 'C01', 'C02', 'V0001', 'G1001', '01', 'L', 'W01', 'E01', 1, 89, 1, 'admin', '', 0),
    ('K0002', '2024-05-06', '2024-05-06', '2024-05-06', 'C01', 'C03', 'V0002', 'G2001', '03', '30', 'W02', 'E02', 1, 259, 1, 'admin', '', 1),
    ('K0003', '2024-05-10', '2024-05-10', '2024-05-11', 'C02', 'C01', 'V0003', 'G1002', '02', 'XL', 'W01', 'E03', 3, 179, 1, 'admin', '换季', 1),
    ('K0004', '2024-05-18', '2024-05-18', NULL, 'C02', 'C04', 'V0003', 'G3001', '04', 'F', 'W03', 'E03', 2, 129, 0, 'clerk', '', 1),
    ('K0005', '2024-05-25', '2024-05-24', '2024-05-26', 'C03', 'C01', 'V0004', 'G2002', '01', '32', 'W02', 'E04', 4, 150, 1, 'admin', '', 1),
    ('K0006', '2024-06-03', '2024-06-03', NULL, 'C03', 'C02', 'V0004', 'G2001', '03', '28', 'W02', 'E04', 1, 259, 0, 'clerk', '', 1),
    ('K0007', '2024-04-20', '2024-04-20', '2024-04-21', 'C01', 'C02', 'V0002', 'G1001', '02', 'S', 'W01', 'E02', 5, 99, 1, 'admin', '', 1);

CREATE VIEW RptSPromoType AS
SELECT
    ct.Customer_ID AS "店铺编号",
    ct.Abbrev AS "店铺简称",
    g.Goods_No AS "货号",
    g.Goods_Name AS "货品名称",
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
    NULL AS "上货日期",
    g.Sex AS "性别",
    g.Size_Class AS "尺码类别",
    NULL AS "号型编号",
    g.Input_Date AS "货品录入日期",
    NULL AS "面料1",
    NULL AS "面料2",
    NULL AS "面料3",
    NULL AS "产地",
    NULL AS "执行标准",
    NULL AS "里料成分",
    NULL AS "填充成分",
    NULL AS "折扣类别",
    NULL AS "换货类别",
    NULL AS "保留字段3",
    NULL AS "保留字段4",
    NULL AS "助记码",
    NULL AS "厂家编号",
    NULL AS "货品备注",
    NULL AS "进货价",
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
    NULL AS "货品税率",
    NULL AS "货品属性",
    NULL AS "货品性质",
    (SELECT SPromoType FROM SPromoExType WHERE SPromoTypeID = CAST(1 + r.Quantity % 3 AS TEXT)) AS "促销类型",
    r.Quantity AS "数量",
    r.Quantity * r.Price AS "生意额",
    r.Customer_ID AS Customer_ID,
    r.VIP AS VIP,
    r.Goods_No AS Goods_No,
    r.Warehouse_No AS Warehouse_No,
    g.Size_Class AS Size_Class,
    r.Date AS Date,
    r.Date AS BillDate,
    r.PostedDate AS PostedDate,
    r.PostedKey AS Posted
FROM (SELECT x.*, CAST(x.Posted AS TEXT) AS PostedKey FROM RptSPromoType_Rows x UNION ALL SELECT x.*, '2' AS PostedKey FROM RptSPromoType_Rows x) r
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
    ('RptSPromoType', 1, '促销类型', 1),
    ('RptSPromoType', 2, '数量', 0),
    ('RptSPromoType', 3, '生意额', 0);
