-- Cust_ZK (Rpt_CustZK, 店铺货品账卡): the bills that moved one goods in one shop since a stock-closing date.
-- customer_Id -> Customer_ID, goods_No -> Goods_No (both required by the screen), dateBegin (the closing date,
-- sent as yyyyMMdd) / dateEnd -> Date, CheckTypeFilter (ID = 正常销售 / 线上发货) -> ID. The columns shown are
-- fixed (the screen sends no output items). Recipe: RptStock.sql.
CREATE TABLE Cust_ZK_Rows (
    BillNo TEXT, BillType TEXT, Date TEXT, Customer_ID TEXT, Goods_No TEXT, ColorID TEXT, Size TEXT, Quantity INTEGER, CheckType TEXT);

INSERT INTO Cust_ZK_Rows (BillNo, BillType, Date, Customer_ID, Goods_No, ColorID, Size, Quantity, CheckType) VALUES
    ('R0101', '退货', '2024-04-20', 'C01', 'G1001', '01', 'M', -1, '正常销售'),
    ('A0101', '收货', '2024-05-03', 'C01', 'G1001', '01', 'M', 10, '正常销售'),
    ('A0101', '收货', '2024-05-03', 'C01', 'G1001', '01', 'L', 6, '正常销售'),
    ('S0101', '销售', '2024-05-05', 'C01', 'G1001', '01', 'M', -2, '正常销售'),
    ('S0102', '销售', '2024-05-09', 'C01', 'G1001', '01', 'L', -1, '线上发货'),
    ('O0101', '调出', '2024-05-12', 'C01', 'G1001', '01', 'L', -3, '正常销售'),
    ('A0102', '收货', '2024-05-04', 'C02', 'G1001', '01', 'M', 8, '正常销售'),
    ('S0103', '销售', '2024-05-06', 'C01', 'G2001', '03', '30', -1, '正常销售');

CREATE VIEW Cust_ZK AS
SELECT
    r.BillType AS 单据类型,
    r.BillNo AS 单号,
    r.Date AS 日期,
    r.Goods_No AS 货号,
    g.Goods_Name AS 货品名称,
    r.ColorID AS 颜色编号,
    cl.Color AS 颜色说明,
    CASE WHEN r.Quantity > 0 THEN r.Quantity ELSE 0 END AS 入库数量,
    CASE WHEN r.Quantity < 0 THEN -r.Quantity ELSE 0 END AS 出库数量,
    r.Quantity AS 数量,
    r.Customer_ID AS Customer_ID,
    r.Goods_No AS Goods_No,
    r.Date AS Date,
    r.CheckType AS ID
FROM Cust_ZK_Rows r
JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Color cl ON cl.ColorID = r.ColorID;

INSERT INTO ReportFixedItem (Module, Position, Caption, IsGroup) VALUES
    ('Cust_ZK', 1, '单据类型', 1), ('Cust_ZK', 2, '单号', 1), ('Cust_ZK', 3, '日期', 1), ('Cust_ZK', 4, '货号', 1),
    ('Cust_ZK', 5, '货品名称', 1), ('Cust_ZK', 6, '颜色编号', 1), ('Cust_ZK', 7, '颜色说明', 1),
    ('Cust_ZK', 8, '入库数量', 0), ('Cust_ZK', 9, '出库数量', 0), ('Cust_ZK', 10, '数量', 0);

-- Drill-down (Rpt_DetailsZK, double-click on 单号): @p0 bill type, @p1 bill number, @p2 shop, @p3 closing date.
INSERT INTO ReportDetailSql (Module, Kind, Sql) VALUES ('Rpt_DetailsZK', '',
'SELECT r.BillNo AS 单号, r.BillType AS 单据类型, r.Date AS 日期, r.Goods_No AS 货号, g.Goods_Name AS 货品名称,
        r.ColorID AS 颜色编号, r.Size AS 尺码, r.Quantity AS 数量, g.UnitPrice AS 吊牌价, r.Quantity * g.UnitPrice AS 吊牌额
 FROM Cust_ZK_Rows r JOIN Goods g ON g.Goods_No = r.Goods_No
 WHERE r.BillType = @p0 AND r.BillNo = @p1 AND r.Customer_ID = @p2
 ORDER BY r.Goods_No, r.Size');
