-- RptCustomerAccountGather (店铺往来汇总): a shop's receivable movements in a date range, one column per movement
-- kind (出货 退货 零售 回款 调出 调入); 上期结存 the balance of the movements before BeginDate (each movement's copy,
-- BroughtForward = 1, see ReportQuery), 本期结存 上期结存 plus the period's movements. CustomerFilter ->
-- Customer_ID, BeginDate/EndDate -> Date. Recipe: RptStock.sql.
-- Drill-down by movement kind: @p0 the kind (出货/退货/零售/调出/调入), @p1 shop, @p2/@p3 the dates as the client's
-- DateTime.ToString() text (ISO, or MM/dd/yyyy under the invariant culture), read like the real procedure's CONVERT.
CREATE TABLE RptCustomerAccountGather_Rows (
    BillNo TEXT, Kind TEXT, Date TEXT, Customer_ID TEXT, Quantity INTEGER, Amount NUMERIC(18,2));

INSERT INTO RptCustomerAccountGather_Rows (BillNo, Kind, Date, Customer_ID, Quantity, Amount) VALUES
    ('FH001', '出货', '2024-05-03', 'C01', 30, 2100),
    ('FH002', '出货', '2024-05-18', 'C01', 12, 1550),
    ('TH001', '退货', '2024-05-25', 'C01', 2, 140),
    ('LS001', '零售', '2024-05-28', 'C01', 5, 620),
    ('HK001', '回款', '2024-05-30', 'C01', 0, 2000),
    ('DC001', '调出', '2024-06-05', 'C01', 3, 210),
    ('DR001', '调入', '2024-06-08', 'C02', 3, 210),
    ('FH003', '出货', '2024-05-06', 'C02', 20, 1800),
    ('HK002', '回款', '2024-05-31', 'C02', 0, 1800),
    ('FH004', '出货', '2024-07-02', 'C01', 6, 600);

CREATE VIEW RptCustomerAccountGather AS
SELECT
    r.Customer_ID AS "店铺编号",
    c.Abbrev AS "店铺简称",
    CASE WHEN f.BroughtForward = 0 THEN 0 WHEN r.Kind IN ('出货', '调入') THEN r.Amount WHEN r.Kind = '零售' THEN 0 ELSE -r.Amount END AS "上期结存",
    CASE WHEN f.BroughtForward = 0 AND r.Kind = '出货' THEN r.Amount ELSE 0 END AS "出货",
    CASE WHEN f.BroughtForward = 0 AND r.Kind = '退货' THEN r.Amount ELSE 0 END AS "退货",
    CASE WHEN f.BroughtForward = 0 AND r.Kind = '零售' THEN r.Amount ELSE 0 END AS "零售",
    CASE WHEN f.BroughtForward = 0 AND r.Kind = '回款' THEN r.Amount ELSE 0 END AS "回款",
    CASE WHEN f.BroughtForward = 0 AND r.Kind = '调出' THEN r.Amount ELSE 0 END AS "调出",
    CASE WHEN f.BroughtForward = 0 AND r.Kind = '调入' THEN r.Amount ELSE 0 END AS "调入",
    CASE WHEN r.Kind IN ('出货', '调入') THEN r.Amount WHEN r.Kind = '零售' THEN 0 ELSE -r.Amount END AS "本期结存",
    CASE WHEN f.BroughtForward = 0 THEN r.Quantity ELSE 0 END AS "数量",
    CASE WHEN f.BroughtForward = 0 THEN r.Amount ELSE 0 END AS "金额",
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
    0.8 AS "店铺交换率",
    NULL AS "店铺备注",
    '2020-01-01' AS "店铺开业时间",
    '2020-01-01' AS "店铺停业时间",
    NULL AS "店铺保证金",
    0.8 AS "店铺期货折扣",
    0.8 AS "店铺补货折扣",
    0.8 AS "店铺铺货折扣",
    0.8 AS "店铺买断折扣",
    0.8 AS "店铺期货交换率",
    NULL AS "店铺期货交换周期",
    0.8 AS "店铺补货交换率",
    NULL AS "店铺补货交换周期",
    0.8 AS "店铺铺货交换率",
    NULL AS "店铺铺货交换周期",
    NULL AS "店铺吊牌价类型",
    NULL AS "店铺结算标准价",
    NULL AS "店铺上级渠道",
    NULL AS "店铺应收归集户口",
    NULL AS "商场扣点",
    r.Customer_ID AS Customer_ID,
    r.Date AS Date,
    f.BroughtForward AS BroughtForward
FROM RptCustomerAccountGather_Rows r
CROSS JOIN (SELECT 0 AS BroughtForward UNION ALL SELECT 1) f
LEFT JOIN Customer c ON c.Customer_ID = r.Customer_ID;

INSERT INTO ReportFixedItem (Module, Position, Caption, IsGroup) VALUES
    ('RptCustomerAccountGather', 1, '店铺编号', 1),
    ('RptCustomerAccountGather', 2, '店铺简称', 1),
    ('RptCustomerAccountGather', 3, '上期结存', 0),
    ('RptCustomerAccountGather', 4, '出货', 0),
    ('RptCustomerAccountGather', 5, '退货', 0),
    ('RptCustomerAccountGather', 6, '零售', 0),
    ('RptCustomerAccountGather', 7, '回款', 0),
    ('RptCustomerAccountGather', 8, '调出', 0),
    ('RptCustomerAccountGather', 9, '调入', 0),
    ('RptCustomerAccountGather', 10, '本期结存', 0);

INSERT INTO ReportDetailSql (Module, Kind, Sql) VALUES ('RptCustomerAccountGather', '',
'SELECT r.BillNo AS 单号, r.Kind AS 类型, r.Date AS 日期, r.Customer_ID AS 店铺编号, c.Abbrev AS 店铺简称,
        r.Quantity AS 数量, r.Amount AS 金额
 FROM RptCustomerAccountGather_Rows r
 LEFT JOIN Customer c ON c.Customer_ID = r.Customer_ID
 WHERE r.Kind = @p0 AND r.Customer_ID = @p1
   AND r.Date >= CASE WHEN @p2 LIKE ''__/__/____%'' THEN substr(@p2, 7, 4) || ''-'' || substr(@p2, 1, 2) || ''-'' || substr(@p2, 4, 2) ELSE substr(@p2, 1, 10) END
   AND r.Date <= CASE WHEN @p3 LIKE ''__/__/____%'' THEN substr(@p3, 7, 4) || ''-'' || substr(@p3, 1, 2) || ''-'' || substr(@p3, 4, 2) ELSE substr(@p3, 1, 10) END
 ORDER BY r.Date, r.BillNo');
