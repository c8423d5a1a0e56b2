-- RptAssignScalarBalance (配额余额): what is left of each chosen quota (AssignScalar) of a warehouse, per goods.
-- Filters: OtherFilter Warehouse_No; AssignScalarFilter (the quota picker, key renamed ID) -> column AssignScalar;
-- GoodsFilter -> Goods_No. Output items 订单号/颜色编号/颜色说明/内长/尺码 split the rows further.
-- Drill-down on 配货未发货数 / 发货数: Kind GetSortingDetail / GetDeliveryDetail, args @p0 kind, @p1 quota,
-- @p2 warehouse, @p3 goods, @p4 colour, @p5 long, @p6 size field (S<position> from Generic.GetGoodsSizeField).
-- Recipe: RptStock.sql.
CREATE TABLE RptAssignScalarBalance_Line (
    AssignScalarID TEXT, Warehouse_No TEXT, OrderID TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT, Size TEXT, Quota INTEGER);
CREATE TABLE RptAssignScalarBalance_Move (
    Kind TEXT, BillNo TEXT, Date TEXT, Customer_ID TEXT, AssignScalarID TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT,
    Size TEXT, Qty INTEGER);

INSERT INTO RptAssignScalarBalance_Line (AssignScalarID, Warehouse_No, OrderID, Goods_No, ColorID, Long, Size, Quota) VALUES
    ('A01', 'W01', 'O001', 'G1001', '01', '', 'M', 100),
    ('A01', 'W01', 'O001', 'G1001', '01', '', 'L', 80),
    ('A01', 'W01', 'O002', 'G1002', '02', '', 'L', 50),
    ('A02', 'W01', 'O003', 'G1001', '01', '', 'M', 60),
    ('A02', 'W01', 'O004', 'G2001', '03', '', '30', 40),
    ('A03', 'W02', 'O005', 'G2001', '03', '', '30', 90),
    ('A03', 'W02', 'O006', 'G3001', '04', '', 'F', 30);

-- Kind S: sorted (配货) not yet delivered; D: delivered (发货).
INSERT INTO RptAssignScalarBalance_Move (Kind, BillNo, Date, Customer_ID, AssignScalarID, Goods_No, ColorID, Long, Size, Qty) VALUES
    ('S', 'PH001', '2024-05-06', 'C01', 'A01', 'G1001', '01', '', 'M', 20),
    ('D', 'FH001', '2024-05-03', 'C01', 'A01', 'G1001', '01', '', 'M', 18),
    ('D', 'FH002', '2024-05-12', 'C02', 'A01', 'G1001', '01', '', 'M', 12),
    ('D', 'FH002', '2024-05-12', 'C02', 'A01', 'G1001', '01', '', 'L', 25),
    ('S', 'PH002', '2024-05-15', 'C02', 'A01', 'G1002', '02', '', 'L', 5),
    ('D', 'FH003', '2024-05-20', 'C01', 'A02', 'G1001', '01', '', 'M', 15),
    ('S', 'PH003', '2024-05-22', 'C03', 'A02', 'G2001', '03', '', '30', 8),
    ('D', 'FH004', '2024-05-25', 'C03', 'A03', 'G2001', '03', '', '30', 20),
    ('D', 'FH005', '2024-06-02', 'C04', 'A03', 'G3001', '04', '', 'F', 6);

CREATE VIEW RptAssignScalarBalance_Rows AS
SELECT l.*,
    COALESCE((SELECT SUM(m.Qty) FROM RptAssignScalarBalance_Move m WHERE m.Kind = 'S' AND m.AssignScalarID = l.AssignScalarID
        AND m.Goods_No = l.Goods_No AND m.ColorID = l.ColorID AND m.Long = l.Long AND m.Size = l.Size), 0) AS Sorted,
    COALESCE((SELECT SUM(m.Qty) FROM RptAssignScalarBalance_Move m WHERE m.Kind = 'D' AND m.AssignScalarID = l.AssignScalarID
        AND m.Goods_No = l.Goods_No AND m.ColorID = l.ColorID AND m.Long = l.Long AND m.Size = l.Size), 0) AS Delivered
FROM RptAssignScalarBalance_Line l;

CREATE VIEW RptAssignScalarBalance AS
SELECT
    r.AssignScalarID AS "额度编号",
    a.Remark AS "额度说明",
    r.Warehouse_No AS "仓库编号",
    w.Warehouse_Na AS "仓库名称",
    r.Goods_No AS "货号",
    g.Goods_Name AS "货品名称",
    r.OrderID AS "订单号",
    r.ColorID AS "颜色编号",
    cl.Color AS "颜色说明",
    r.Long AS "内长",
    r.Size AS "尺码",
    r.Quota AS "额度数",
    r.Sorted AS "配货未发货数",
    r.Delivered AS "发货数",
    r.Quota - r.Sorted - r.Delivered AS "可用余额",
    r.AssignScalarID AS AssignScalar,
    r.Warehouse_No AS Warehouse_No,
    r.Goods_No AS Goods_No
FROM RptAssignScalarBalance_Rows r
JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN AssignScalar a ON a.AssignScalarID = r.AssignScalarID
LEFT JOIN Warehouse w ON w.Warehouse_No = r.Warehouse_No
LEFT JOIN Color cl ON cl.ColorID = r.ColorID;

INSERT INTO ReportFixedItem (Module, Position, Caption, IsGroup) VALUES
    ('RptAssignScalarBalance', 1, '额度编号', 1),
    ('RptAssignScalarBalance', 2, '仓库编号', 1),
    ('RptAssignScalarBalance', 3, '货号', 1),
    ('RptAssignScalarBalance', 4, '货品名称', 1),
    ('RptAssignScalarBalance', 5, '额度数', 0),
    ('RptAssignScalarBalance', 6, '配货未发货数', 0),
    ('RptAssignScalarBalance', 7, '发货数', 0),
    ('RptAssignScalarBalance', 8, '可用余额', 0);

INSERT INTO ReportDetailSql (Module, Kind, Sql) VALUES ('RptAssignScalarBalance', 'GetSortingDetail',
'SELECT m.BillNo AS 配货单号, m.Date AS 日期, m.Customer_ID AS 店铺编号, c.Abbrev AS 店铺简称, m.Goods_No AS 货号,
        m.ColorID AS 颜色编号, m.Long AS 内长, m.Size AS 尺码, m.Qty AS 配货未发货数
 FROM RptAssignScalarBalance_Move m
 JOIN RptAssignScalarBalance_Line l ON l.AssignScalarID = m.AssignScalarID AND l.Goods_No = m.Goods_No
      AND l.ColorID = m.ColorID AND l.Long = m.Long AND l.Size = m.Size
 LEFT JOIN Customer c ON c.Customer_ID = m.Customer_ID
 WHERE m.Kind = ''S'' AND m.AssignScalarID = @p1 AND l.Warehouse_No = @p2 AND m.Goods_No = @p3
   AND (@p4 = '''' OR m.ColorID = @p4) AND (@p5 = '''' OR m.Long = @p5)
   AND (@p6 = '''' OR m.Size = (SELECT z.Size FROM Goods g JOIN SizeClass z ON z.Size_Class = g.Size_Class
                                WHERE g.Goods_No = m.Goods_No AND ''S'' || z.Position = @p6))
 ORDER BY m.Date, m.BillNo');
INSERT INTO ReportDetailSql (Module, Kind, Sql) VALUES ('RptAssignScalarBalance', 'GetDeliveryDetail',
'SELECT m.BillNo AS 发货单号, m.Date AS 日期, m.Customer_ID AS 店铺编号, c.Abbrev AS 店铺简称, m.Goods_No AS 货号,
        m.ColorID AS 颜色编号, m.Long AS 内长, m.Size AS 尺码, m.Qty AS 发货数
 FROM RptAssignScalarBalance_Move m
 JOIN RptAssignScalarBalance_Line l ON l.AssignScalarID = m.AssignScalarID AND l.Goods_No = m.Goods_No
      AND l.ColorID = m.ColorID AND l.Long = m.Long AND l.Size = m.Size
 LEFT JOIN Customer c ON c.Customer_ID = m.Customer_ID
 WHERE m.Kind = ''D'' AND m.AssignScalarID = @p1 AND l.Warehouse_No = @p2 AND m.Goods_No = @p3
   AND (@p4 = '''' OR m.ColorID = @p4) AND (@p5 = '''' OR m.Long = @p5)
   AND (@p6 = '''' OR m.Size = (SELECT z.Size FROM Goods g JOIN SizeClass z ON z.Size_Class = g.Size_Class
                                WHERE g.Goods_No = m.Goods_No AND ''S'' || z.Position = @p6))
 ORDER BY m.Date, m.BillNo');
