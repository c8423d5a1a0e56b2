-- VipIntegral (VIP积分查询, Rpt_VipIntegral): VIP points. CustomerFilter / CustomerFilter2 -> Customer_ID (the VIP's
-- issuing shop), dateBegin/End -> Date (when the points were made). Recipe: RptStock.sql.
-- Output captions whose data the master tables do not hold (店铺法人, VIP身高 ...) come back empty.
CREATE TABLE VipIntegral_Rows (
    BillNo TEXT, Date TEXT, Customer_ID TEXT, Customer2_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT,
    ColorID TEXT, Size TEXT, VIP TEXT, Employee_ID TEXT, Qty INTEGER, Posted INTEGER, Maker TEXT);

INSERT INTO VipIntegral_Rows (BillNo, Date, Customer_ID, Customer2_ID, Warehouse_No, Supply_No, Goods_No, ColorID, Size, VIP, Employee_ID, Qty, Posted, Maker) VALUES
    ('I01', '2024-05-02', 'C01', 'C02', 'W01', 'S01', 'G1001', '01', 'M', 'V0001', 'E01', 3, 1, 'admin'),
    ('I02', '2024-05-06', 'C01', 'C03', 'W01', 'S01', 'G1002', '02', 'L', 'V0002', 'E02', 2, 1, 'admin'),
    ('I03', '2024-05-10', 'C02', 'C01', 'W02', 'S02', 'G2001', '03', '30', 'V0003', 'E03', 4, 1, 'clerk'),
    ('I04', '2024-05-15', 'C02', 'C04', 'W02', 'S02', 'G2002', '01', '32', 'V0003', 'E03', 1, 0, 'clerk'),
    ('I05', '2024-05-20', 'C03', 'C01', 'W01', 'S03', 'G3001', '04', 'F', 'V0004', 'E04', 5, 1, 'admin'),
    ('I06', '2024-05-25', 'C03', 'C02', 'W03', 'S01', 'G1001', '01', 'S', 'V0004', 'E04', 2, 0, 'clerk'),
    ('I07', '2024-06-03', 'C04', 'C03', 'W01', 'S02', 'G2001', '03', '28', 'V0001', 'E02', 6, 1, 'admin'),
    ('I08', '2024-06-08', 'C01', 'C04', 'W02', 'S03', 'G3001', '04', 'F', 'V0002', 'E01', 1, 1, 'admin');

CREATE VIEW VipIntegral AS
SELECT
    r.VIP AS VIP编号,
    v.VipName AS VIP姓名,
    v.MobileTel AS 手机号,
    vc1.Abbrev AS VIP发卡店铺简称,
    v.Customer_ID AS VIP发卡店铺,
    v.OriginalCustomer AS VIP注册店铺,
    v.Address AS VIP地址,
    v.BegainDate AS VIP发卡日期,
    v.BirthDate AS VIP出生日期,
    v.Discount AS VIP折扣,
    v.Email AS VIP_Email,
    v.ExpireDate AS VIP失效日期,
    v.vipGrade AS VIP等级,
    CAST(NULL AS NUMERIC) AS VIP身高,
    CAST(NULL AS NUMERIC) AS VIP体重,
    v.sex AS VIP性别,
    v.Tel AS VIP电话,
    CAST(NULL AS TEXT) AS VIP电话2,
    v.MobileTel AS VIP手机,
    CAST(NULL AS TEXT) AS VIP手机2,
    CAST(NULL AS TEXT) AS VIP发卡人,
    CAST(NULL AS TEXT) AS VIP经办人,
    CAST(NULL AS TEXT) AS VIP认跟人,
    CAST(NULL AS NUMERIC) AS VIP年龄,
    CAST(NULL AS TEXT) AS VIP身份证,
    CAST(NULL AS TEXT) AS VIP职业,
    CAST(NULL AS TEXT) AS VIP收入水平,
    CAST(NULL AS TEXT) AS VIP上衣尺寸,
    CAST(NULL AS TEXT) AS VIP下衣尺寸,
    v.type AS VIP类别,
    CAST(NULL AS NUMERIC) AS VIP腰围,
    CAST(NULL AS TEXT) AS VIP使用状态,
    CAST(NULL AS TEXT) AS VIP输入日期,
    CAST(NULL AS TEXT) AS VIP备注,
    vc1.Customer_Na AS VIP发卡店铺名称,
    vc2.Abbrev AS VIP注册店铺简称,
    vc2.Customer_Na AS VIP注册店铺名称,
    r.VIP AS VIP,
    v.Customer_ID AS Customer_ID,
    r.Date AS Date,
    r.Qty * 50 AS Integral
FROM VipIntegral_Rows r
JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN CustomerVip v ON v.VIP = r.VIP
LEFT JOIN Customer vc1 ON vc1.Customer_ID = v.Customer_ID
LEFT JOIN Customer vc2 ON vc2.Customer_ID = v.OriginalCustomer;

INSERT INTO ReportFixedItem (Module, Position, Caption, IsGroup) VALUES
    ('VipIntegral', 1, '积分', 0);
