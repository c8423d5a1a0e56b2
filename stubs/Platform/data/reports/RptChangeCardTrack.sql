-- RptChangeCardTrack (换卡跟踪): VIP card changes. CustomerVIPFilter -> VIP (the new card), dateBegin/End -> Date.
-- Recipe: RptStock.sql.
-- Output captions whose data the master tables do not hold (店铺法人, VIP身高 ...) come back empty.
CREATE TABLE RptChangeCardTrack_Rows (
    BillNo TEXT, Date TEXT, Customer_ID TEXT, Customer2_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT,
    ColorID TEXT, Size TEXT, VIP TEXT, Employee_ID TEXT, Qty INTEGER, Posted INTEGER, Maker TEXT);

INSERT INTO RptChangeCardTrack_Rows (BillNo, Date, Customer_ID, Customer2_ID, Warehouse_No, Supply_No, Goods_No, ColorID, Size, VIP, Employee_ID, Qty, Posted, Maker) VALUES
    ('X01', '2024-05-02', 'C01', 'C02', 'W01', 'S01', 'G1001', '01', 'M', 'V0001', 'E01', 3, 1, 'admin'),
    ('X02', '2024-05-06', 'C01', 'C03', 'W01', 'S01', 'G1002', '02', 'L', 'V0002', 'E02', 2, 1, 'admin'),
    ('X03', '2024-05-10', 'C02', 'C01', 'W02', 'S02', 'G2001', '03', '30', 'V0003', 'E03', 4, 1, 'clerk'),
    ('X04', '2024-05-15', 'C02', 'C04', 'W02', 'S02', 'G2002', '01', '32', 'V0003', 'E03', 1, 0, 'clerk'),
    ('X05', '2024-05-20', 'C03', 'C01', 'W01', 'S03', 'G3001', '04', 'F', 'V0004', 'E04', 5, 1, 'admin'),
    ('X06', '2024-05-25', 'C03', 'C02', 'W03', 'S01', 'G1001', '01', 'S', 'V0004', 'E04', 2, 0, 'clerk'),
    ('X07', '2024-06-03', 'C04', 'C03', 'W01', 'S02', 'G2001', '03', '28', 'V0001', 'E02', 6, 1, 'admin'),
    ('X08', '2024-06-08', 'C01', 'C04', 'W02', 'S03', 'G3001', '04', 'F', 'V0002', 'E01', 1, 1, 'admin');

CREATE VIEW RptChangeCardTrack AS
SELECT
    r.Date AS 操作日期,
    r.VIP AS VIP新卡号,
    'O' || r.VIP AS VIP旧卡号,
    r.Qty * 50 AS 换卡积分,
    r.Qty * 100 AS 换卡金额,
    substr(r.Date, 1, 7) AS 月份,
    CASE WHEN r.Posted = 1 THEN 'admin' END AS 审核人编号,
    CASE WHEN r.Posted = 1 THEN '系统管理员' END AS 审核人姓名,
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
    vc1.Abbrev AS VIP发卡店铺简称,
    vc1.Customer_Na AS VIP发卡店铺名称,
    vc2.Abbrev AS VIP注册店铺简称,
    vc2.Customer_Na AS VIP注册店铺名称,
    r.VIP AS VIP,
    r.Date AS Date
FROM RptChangeCardTrack_Rows r
JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN CustomerVip v ON v.VIP = r.VIP
LEFT JOIN Customer vc1 ON vc1.Customer_ID = v.Customer_ID
LEFT JOIN Customer vc2 ON vc2.Customer_ID = v.OriginalCustomer;
