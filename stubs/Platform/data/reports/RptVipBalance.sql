-- RptVipBalance (VIP储值余额, Rpt_VipBalance): stored value of VIP cards. CustomerVipFilter -> VIP, dateBegin/End -> Date,
-- dateCardBegin/End -> the card issue date. Recipe: RptStock.sql.
-- Output captions whose data the master tables do not hold (店铺法人, VIP身高 ...) come back empty.
-- Each card opens with a balance of 500 (a row of its own, dated at the card's issue); 期初余额 adds the movements
-- before dateBegin (each movement's copy, BroughtForward = 1, see ReportQuery), 余额 is 期初余额 plus the period's.
-- 店铺编号 is the card's shop, so a card's row holds all its movements, as the drill-down (by card) lists them.
CREATE TABLE RptVipBalance_Rows (
    BillNo TEXT, Date TEXT, Customer_ID TEXT, Customer2_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT,
    ColorID TEXT, Size TEXT, VIP TEXT, Employee_ID TEXT, Qty INTEGER, Posted INTEGER, Maker TEXT);

INSERT INTO RptVipBalance_Rows (BillNo, Date, Customer_ID, Customer2_ID, Warehouse_No, Supply_No, Goods_No, ColorID, Size, VIP, Employee_ID, Qty, Posted, Maker) VALUES
    ('V01', '2024-05-02', 'C01', 'C02', 'W01', 'S01', 'G1001', '01', 'M', 'V0001', 'E01', 3, 1, 'admin'),
    ('V02', '2024-05-06', 'C01', 'C03', 'W01', 'S01', 'G1002', '02', 'L', 'V0002', 'E02', 2, 1, 'admin'),
    ('V03', '2024-05-10', 'C02', 'C01', 'W02', 'S02', 'G2001', '03', '30', 'V0003', 'E03', 4, 1, 'clerk'),
    ('V04', '2024-05-15', 'C02', 'C04', 'W02', 'S02', 'G2002', '01', '32', 'V0003', 'E03', 1, 0, 'clerk'),
    ('V05', '2024-05-20', 'C03', 'C01', 'W01', 'S03', 'G3001', '04', 'F', 'V0004', 'E04', 5, 1, 'admin'),
    ('V06', '2024-05-25', 'C03', 'C02', 'W03', 'S01', 'G1001', '01', 'S', 'V0004', 'E04', 2, 0, 'clerk'),
    ('V07', '2024-06-03', 'C04', 'C03', 'W01', 'S02', 'G2001', '03', '28', 'V0001', 'E02', 6, 1, 'admin'),
    ('V08', '2024-06-08', 'C01', 'C04', 'W02', 'S03', 'G3001', '04', 'F', 'V0002', 'E01', 1, 1, 'admin');

CREATE VIEW RptVipBalance AS
SELECT
    v.Customer_ID AS 店铺编号,
    vc1.Customer_Na AS 店铺名称,
    r.VIP AS 卡号,
    '2024-01-05' AS 首次消费日期,
    vc1.Abbrev AS VIP发卡店铺简称,
    CASE WHEN r.Opening = 0 THEN r.Date END AS 最后消费日期,
    c.Abbrev AS 最后消费店铺,
    CASE WHEN f.BroughtForward = 0 THEN r.Pickup ELSE 0 END AS 消费金额,
    CASE WHEN r.Qty > 2 THEN '活跃' ELSE '一般' END AS 活跃度,
    r.Opening + CASE WHEN f.BroughtForward = 1 THEN r.Qty * 110 - r.Pickup ELSE 0 END AS 期初余额,
    CASE WHEN f.BroughtForward = 0 THEN r.Qty * 100 ELSE 0 END AS 增提实际金额,
    CASE WHEN f.BroughtForward = 0 THEN r.Qty * 110 ELSE 0 END AS 增提面额,
    CASE WHEN f.BroughtForward = 0 THEN r.Pickup ELSE 0 END AS 提货面额,
    0 AS 转出面额,
    0 AS 转入面额,
    ROUND(r.Opening + r.Qty * 110 - r.Pickup, 2) AS 余额,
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
    r.VIP AS VIP,
    r.Date AS Date,
    v.BegainDate AS dateCard,
    f.BroughtForward AS BroughtForward
FROM (SELECT r.Date, r.Customer_ID, r.VIP, r.Qty, ROUND(r.Qty * g.UnitPrice * 0.8, 2) AS Pickup, 0 AS Opening
      FROM RptVipBalance_Rows r JOIN Goods g ON g.Goods_No = r.Goods_No
      UNION ALL SELECT BegainDate, Customer_ID, VIP, 0, 0, 500 FROM CustomerVip) r
CROSS JOIN (SELECT 0 AS BroughtForward UNION ALL SELECT 1) f
LEFT JOIN Customer c ON c.Customer_ID = r.Customer_ID
LEFT JOIN CustomerVip v ON v.VIP = r.VIP
LEFT JOIN Customer vc1 ON vc1.Customer_ID = v.Customer_ID;

-- Drill-down (GridView_DoubleClick): @p0 card, @p1 begin, @p2 end: the card's stored-value movements.
INSERT INTO ReportDetailSql (Module, Kind, Sql) VALUES ('RptVipBalance', '',
'SELECT r.Date AS 日期, r.BillNo AS 单据编号, ''提货'' AS 业务类型, r.Customer_ID AS 店铺编号, c.Abbrev AS 店铺简称,
        ROUND(r.Qty * g.UnitPrice * 0.8, 2) AS 金额
 FROM RptVipBalance_Rows r JOIN Goods g ON g.Goods_No = r.Goods_No LEFT JOIN Customer c ON c.Customer_ID = r.Customer_ID
 WHERE r.VIP = @p0 AND r.Date >= substr(@p1, 1, 10) AND r.Date <= substr(@p2, 1, 10)
 UNION ALL
 SELECT r.Date, ''Z'' || substr(r.BillNo, 2), ''增提'', r.Customer_ID, c.Abbrev, r.Qty * 100
 FROM RptVipBalance_Rows r LEFT JOIN Customer c ON c.Customer_ID = r.Customer_ID
 WHERE r.VIP = @p0 AND r.Date >= substr(@p1, 1, 10) AND r.Date <= substr(@p2, 1, 10)
 ORDER BY 1, 2');

-- Rpt_CheckDetail (the pickup bill opened from the detail's 提货 rows): @p0 bill number. Shared detail form:
-- kept if another screen's file already gave it.
INSERT OR IGNORE INTO ReportDetailSql (Module, Kind, Sql) VALUES ('Rpt_CheckDetail', '',
'SELECT r.BillNo AS 单据编号, r.Date AS 日期, r.Customer_ID AS 店铺编号, r.VIP AS 卡号, r.Goods_No AS 货号, g.Goods_Name AS 品名,
        r.ColorID AS 颜色编号, r.Size AS 尺码, r.Qty AS 数量, g.UnitPrice AS 吊牌价, ROUND(r.Qty * g.UnitPrice * 0.8, 2) AS 金额
 FROM RptVipBalance_Rows r JOIN Goods g ON g.Goods_No = r.Goods_No WHERE r.BillNo = @p0');
