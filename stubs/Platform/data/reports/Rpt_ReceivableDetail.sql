-- Rpt_ReceivableDetail (应收明细): one shop's receivable movements in a date range. The screen sends no
-- output items, only OtherFilter dateBegin/dateEnd (-> Date) and customerId (-> CustomerId); the fixed items
-- below are its columns. Double-clicking a bill row (not 回款/费用) opens its lines: @p0 单号, @p1 类型,
-- @p2 the shop. Recipe: RptStock.sql.
CREATE TABLE Rpt_ReceivableDetail_Bill (
    BillNo TEXT, Kind TEXT, Customer_ID TEXT, Warehouse_No TEXT, Date TEXT, Manual_ID TEXT, Memo TEXT);
CREATE TABLE Rpt_ReceivableDetail_Line (BillNo TEXT, Goods_No TEXT, ColorID TEXT, Size TEXT, Quantity INTEGER, Price NUMERIC(18,2));

INSERT INTO Rpt_ReceivableDetail_Bill (BillNo, Kind, Customer_ID, Warehouse_No, Date, Manual_ID, Memo) VALUES
    ('F0001', '发货', 'C01', 'W01', '2024-05-03', 'M-501', '夏季铺货'),
    ('F0002', '发货', 'C01', 'W02', '2024-05-18', 'M-518', '补货'),
    ('R0001', '退货', 'C01', 'W01', '2024-05-25', 'M-525', '质量退货'),
    ('H0001', '回款', 'C01', NULL, '2024-05-28', '', '银行转账'),
    ('E0001', '费用', 'C01', NULL, '2024-06-02', '', '装修费用分摊'),
    ('F0003', '发货', 'C01', 'W01', '2024-06-10', 'M-610', '补货'),
    ('F0004', '发货', 'C02', 'W01', '2024-05-06', 'M-506', '铺货'),
    ('H0002', '回款', 'C02', NULL, '2024-05-30', '', '银行转账');

INSERT INTO Rpt_ReceivableDetail_Line (BillNo, Goods_No, ColorID, Size, Quantity, Price) VALUES
    ('F0001', 'G1001', '01', 'M', 10, 99),
    ('F0001', 'G1002', '02', 'L', 5, 199),
    ('F0002', 'G2001', '03', '30', 4, 259),
    ('R0001', 'G1001', '01', 'M', -2, 99),
    ('F0003', 'G3001', '04', 'F', 6, 129),
    ('F0004', 'G1001', '01', 'S', 8, 99);

INSERT INTO Rpt_ReceivableDetail_Line (BillNo, Goods_No, ColorID, Size, Quantity, Price)
SELECT 'H0001', NULL, NULL, NULL, 0, -1000 UNION ALL
SELECT 'E0001', NULL, NULL, NULL, 0, 300 UNION ALL
SELECT 'H0002', NULL, NULL, NULL, 0, -792;

CREATE VIEW Rpt_ReceivableDetail AS
SELECT
    b.Date AS 日期,
    b.Kind AS 类型,
    b.BillNo AS 单号,
    b.Manual_ID AS 手工单号,
    b.Memo AS 摘要,
    SUM(l.Quantity) AS 数量,
    SUM(CASE WHEN l.Goods_No IS NULL THEN l.Price ELSE l.Quantity * l.Price END) AS 金额,
    b.Date AS Date,
    b.Customer_ID AS CustomerId
FROM Rpt_ReceivableDetail_Bill b
JOIN Rpt_ReceivableDetail_Line l ON l.BillNo = b.BillNo
GROUP BY b.BillNo;

INSERT INTO ReportFixedItem (Module, Position, Caption, IsGroup) VALUES
    ('Rpt_ReceivableDetail', 1, '日期', 1),
    ('Rpt_ReceivableDetail', 2, '类型', 1),
    ('Rpt_ReceivableDetail', 3, '单号', 1),
    ('Rpt_ReceivableDetail', 4, '手工单号', 1),
    ('Rpt_ReceivableDetail', 5, '摘要', 1),
    ('Rpt_ReceivableDetail', 6, '数量', 0),
    ('Rpt_ReceivableDetail', 7, '金额', 0);

-- Drill-down: the bill's header columns (the screen moves them into its memo line) and its lines.
INSERT INTO ReportDetailSql (Module, Kind, Sql) VALUES ('Rpt_ReceivableDetail', '',
'SELECT b.BillNo AS 单号, b.Manual_ID AS 手工单号, b.Warehouse_No AS 仓库编号, w.Warehouse_Na AS 仓库名称,
        b.Customer_ID AS 店铺编号, c.Abbrev AS 店铺简称, ''admin'' AS 操作员, ''admin'' AS 审核人,
        b.Date AS 录入日期, b.Date AS 单据日期, b.Date AS 审核日期,
        l.Goods_No AS 货号, g.Goods_Name AS 货品名称, l.ColorID AS 颜色编号, cl.Color AS 颜色说明, l.Size AS 尺码,
        l.Quantity AS 数量, l.Price AS 单价, l.Quantity * l.Price AS 金额
 FROM Rpt_ReceivableDetail_Bill b
 JOIN Rpt_ReceivableDetail_Line l ON l.BillNo = b.BillNo
 LEFT JOIN Warehouse w ON w.Warehouse_No = b.Warehouse_No
 LEFT JOIN Customer c ON c.Customer_ID = b.Customer_ID
 LEFT JOIN Goods g ON g.Goods_No = l.Goods_No
 LEFT JOIN Color cl ON cl.ColorID = l.ColorID
 WHERE b.BillNo = @p0 AND b.Kind = @p1 AND b.Customer_ID = @p2
 ORDER BY l.Goods_No, l.Size');
