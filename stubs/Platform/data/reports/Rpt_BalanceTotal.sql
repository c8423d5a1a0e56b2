-- Rpt_BalanceTotal (储值余额汇总): stored-value balance of VIP cards in a date range. Rows are card movements:
-- Open (balance brought in at the start date), Add (余额调整), Check (消费减额). VIPFilter -> VIP,
-- DateBegin/DateEnd -> Date. Recipe: RptStock.sql.
-- Drill-down on 余额调整 / 消费减额: @p0 card, @p1 Add or Check, @p2/@p3 the dates, @p4 the opening-date mode.
CREATE TABLE Rpt_BalanceTotal_Rows (BillNo TEXT, Kind TEXT, Date TEXT, VIP TEXT, Customer_ID TEXT, Amount NUMERIC(18,2));

INSERT INTO Rpt_BalanceTotal_Rows (BillNo, Kind, Date, VIP, Customer_ID, Amount) VALUES
    ('CZ001', 'Open', '2024-05-01', 'V0001', 'C01', 1000),
    ('K0001', 'Check', '2024-05-02', 'V0001', 'C01', 298),
    ('TZ001', 'Add', '2024-05-15', 'V0001', 'C01', 200),
    ('K0005', 'Check', '2024-05-20', 'V0001', 'C01', 259),
    ('K0010', 'Check', '2024-07-05', 'V0001', 'C01', 99),
    ('CZ002', 'Open', '2024-05-01', 'V0002', 'C01', 500),
    ('K0002', 'Check', '2024-05-06', 'V0002', 'C01', 99),
    ('CZ003', 'Open', '2024-05-01', 'V0003', 'C02', 800),
    ('K0003', 'Check', '2024-05-10', 'V0003', 'C02', 199),
    ('TZ002', 'Add', '2024-06-01', 'V0003', 'C02', -50);

CREATE VIEW Rpt_BalanceTotal AS
SELECT
    r.VIP AS "VIP卡号",
    vc.Abbrev AS "发卡店铺简称",
    vc.Customer_Na AS "发卡店铺名称",
    v.VipName AS "姓名",
    CASE WHEN r.Kind = 'Open' THEN r.Amount ELSE 0 END AS "开始日期余额",
    CASE WHEN r.Kind = 'Check' THEN r.Amount ELSE 0 END AS "消费减额",
    CASE WHEN r.Kind = 'Add' THEN r.Amount ELSE 0 END AS "余额调整",
    CASE WHEN r.Kind = 'Check' THEN -r.Amount ELSE r.Amount END AS "累计余额",
    v.Customer_ID AS "VIP发卡店铺",
    v.OriginalCustomer AS "VIP注册店铺",
    v.Address AS "VIP地址",
    v.BegainDate AS "VIP发卡日期",
    v.BirthDate AS "VIP出生日期",
    v.Discount AS "VIP折扣",
    v.Email AS "VIP_Email",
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
    v.BegainDate AS "VIP输入日期",
    NULL AS "VIP备注",
    vc.Abbrev AS "VIP发卡店铺简称",
    vc.Customer_Na AS "VIP发卡店铺名称",
    r.VIP AS VIP,
    r.Date AS Date
FROM Rpt_BalanceTotal_Rows r
LEFT JOIN CustomerVip v ON v.VIP = r.VIP
LEFT JOIN Customer vc ON vc.Customer_ID = v.Customer_ID;

INSERT INTO ReportDetailSql (Module, Kind, Sql) VALUES ('Rpt_BalanceTotal', '',
'SELECT r.BillNo AS 单号, r.Date AS 日期, r.Customer_ID AS 店铺编号, c.Abbrev AS 店铺简称, r.VIP AS VIP卡号, r.Amount AS 金额
 FROM Rpt_BalanceTotal_Rows r
 LEFT JOIN Customer c ON c.Customer_ID = r.Customer_ID
 WHERE (@p0 = '''' OR r.VIP = @p0) AND r.Kind = @p1 AND r.Date >= substr(@p2, 1, 10) AND r.Date <= substr(@p3, 1, 10)
 ORDER BY r.Date, r.BillNo');
