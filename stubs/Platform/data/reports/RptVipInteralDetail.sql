-- RptVipInteralDetail (VIP积分汇总报表): points per VIP card in a date range (DateBegin/DateEnd -> Date),
-- filtered by CustomerVipFilter (VIP) and, in shop mode, Customer_ID (the shop where the points were
-- made). 卡号 and the point totals are always returned (the drill-down reads 卡号). Recipe: RptStock.sql.
CREATE TABLE RptVipInteralDetail_Points (
    VIP TEXT, Customer_ID TEXT, Date TEXT, BillNo TEXT, Source TEXT, Integral NUMERIC(18,2));

INSERT INTO RptVipInteralDetail_Points (VIP, Customer_ID, Date, BillNo, Source, Integral) VALUES
    ('V0001', 'C01', '2024-04-28', 'K0000', '消费积分', 120),
    ('V0001', 'C01', '2024-05-02', 'K0001', '消费积分', 298),
    ('V0001', 'C01', '2024-05-12', 'D0001', '积分兑换', -200),
    ('V0001', 'C01', '2024-05-20', 'K0005', '消费积分', 259),
    ('V0002', 'C01', '2024-05-06', 'K0002', '消费积分', 99),
    ('V0003', 'C02', '2024-05-10', 'K0003', '消费积分', 199),
    ('V0003', 'C02', '2024-05-18', 'A0001', '生日赠送', 100),
    ('V0004', 'C03', '2024-05-15', 'K0004', '消费积分', 129),
    ('V0004', 'C03', '2024-06-01', 'D0002', '积分兑换', -50);

CREATE VIEW RptVipInteralDetail AS
SELECT
    p.VIP AS 卡号,
    v.VipName AS VIP姓名,
    CASE WHEN p.Integral > 0 THEN p.Integral ELSE 0 END AS 增加积分,
    CASE WHEN p.Integral < 0 THEN -p.Integral ELSE 0 END AS 扣减积分,
    p.Integral AS 净增积分,
    v.Customer_ID AS VIP发卡店铺,
    v.OriginalCustomer AS VIP注册店铺,
    v.Address AS VIP地址,
    v.BegainDate AS VIP发卡日期,
    v.BirthDate AS VIP出生日期,
    v.Discount AS VIP折扣,
    v.Email AS VIP_Email,
    v.ExpireDate AS VIP失效日期,
    v.vipGrade AS VIP等级,
    v.sex AS VIP性别,
    v.Tel AS VIP电话,
    v.MobileTel AS VIP手机,
    v.type AS VIP类别,
    c1.Abbrev AS VIP发卡店铺简称,
    c1.Customer_Na AS VIP发卡店铺名称,
    c2.Abbrev AS VIP注册店铺简称,
    c2.Customer_Na AS VIP注册店铺名称,
    p.VIP AS VIP,
    p.Customer_ID AS Customer_ID,
    p.Date AS Date
FROM RptVipInteralDetail_Points p
JOIN CustomerVip v ON v.VIP = p.VIP
LEFT JOIN Customer c1 ON c1.Customer_ID = v.Customer_ID
LEFT JOIN Customer c2 ON c2.Customer_ID = v.OriginalCustomer;

INSERT INTO ReportFixedItem (Module, Position, Caption, IsGroup) VALUES
    ('RptVipInteralDetail', 1, '卡号', 1),
    ('RptVipInteralDetail', 2, 'VIP姓名', 1),
    ('RptVipInteralDetail', 3, '增加积分', 0),
    ('RptVipInteralDetail', 4, '扣减积分', 0),
    ('RptVipInteralDetail', 5, '净增积分', 0);

-- Drill-down (GridView_DoubleClick): @p0 card number, @p1 begin date, @p2 end date.
INSERT INTO ReportDetailSql (Module, Kind, Sql) VALUES ('RptVipInteralDetail', '',
'SELECT p.Date AS 日期, p.BillNo AS 单据编号, p.Source AS 积分来源, p.Customer_ID AS 店铺编号, c.Abbrev AS 店铺简称, p.Integral AS 积分,
        CASE WHEN p.Integral > 0 THEN p.Integral ELSE 0 END AS 增加积分, CASE WHEN p.Integral < 0 THEN -p.Integral ELSE 0 END AS 扣减积分
 FROM RptVipInteralDetail_Points p LEFT JOIN Customer c ON c.Customer_ID = p.Customer_ID
 WHERE p.VIP = @p0 AND p.Date >= substr(@p1, 1, 10) AND p.Date <= substr(@p2, 1, 10)
 ORDER BY p.Date, p.BillNo');
