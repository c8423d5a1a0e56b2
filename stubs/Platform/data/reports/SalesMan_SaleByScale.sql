-- SalesMan_SaleByScale (Rpt_SalesMan_SaleByScale, 营业员按比例分摊销售): Customer -> Customer_ID, Salesman (Employee)
-- -> Employee_ID, dateBegin/End -> Date; posted=1 is always sent, so only posted sales count.
CREATE TABLE SalesMan_SaleByScale_Rows (
    BillNo TEXT, Date TEXT, Customer_ID TEXT, Customer2_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT,
    ColorID TEXT, Size TEXT, VIP TEXT, Employee_ID TEXT, Qty INTEGER, Posted INTEGER, Maker TEXT);

INSERT INTO SalesMan_SaleByScale_Rows (BillNo, Date, Customer_ID, Customer2_ID, Warehouse_No, Supply_No, Goods_No, ColorID, Size, VIP, Employee_ID, Qty, Posted, Maker) VALUES
    ('Y01', '2024-05-02', 'C01', 'C02', 'W01', 'S01', 'G1001', '01', 'M', 'V0001', 'E01', 3, 1, 'admin'),
    ('Y02', '2024-05-06', 'C01', 'C03', 'W01', 'S01', 'G1002', '02', 'L', 'V0002', 'E02', 2, 1, 'admin'),
    ('Y03', '2024-05-10', 'C02', 'C01', 'W02', 'S02', 'G2001', '03', '30', 'V0003', 'E03', 4, 1, 'clerk'),
    ('Y04', '2024-05-15', 'C02', 'C04', 'W02', 'S02', 'G2002', '01', '32', 'V0003', 'E03', 1, 0, 'clerk'),
    ('Y05', '2024-05-20', 'C03', 'C01', 'W01', 'S03', 'G3001', '04', 'F', 'V0004', 'E04', 5, 1, 'admin'),
    ('Y06', '2024-05-25', 'C03', 'C02', 'W03', 'S01', 'G1001', '01', 'S', 'V0004', 'E04', 2, 0, 'clerk'),
    ('Y07', '2024-06-03', 'C04', 'C03', 'W01', 'S02', 'G2001', '03', '28', 'V0001', 'E02', 6, 1, 'admin'),
    ('Y08', '2024-06-08', 'C01', 'C04', 'W02', 'S03', 'G3001', '04', 'F', 'V0002', 'E01', 1, 1, 'admin');

CREATE VIEW SalesMan_SaleByScale AS
SELECT
    r.Customer_ID AS 店铺编号,
    c.Abbrev AS 店铺简称,
    r.Employee_ID AS 营业员编号,
    e.Name AS 营业员名称,
    r.Date AS 日期,
    CASE WHEN r.Employee_ID IN ('E01', 'E03') THEN 0.6 ELSE 0.4 END AS 分摊比例,
    r.Qty AS 数量,
    ROUND(r.Qty * g.UnitPrice * 0.8, 2) AS 生意额,
    ROUND(r.Qty * g.UnitPrice * 0.8 * (CASE WHEN r.Employee_ID IN ('E01', 'E03') THEN 0.6 ELSE 0.4 END), 2) AS 分摊生意额,
    r.Customer_ID AS Customer_ID,
    r.Employee_ID AS Employee_ID,
    r.Date AS Date,
    r.Posted AS Posted
FROM SalesMan_SaleByScale_Rows r
JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Customer c ON c.Customer_ID = r.Customer_ID
LEFT JOIN Employee e ON e.Employee_ID = r.Employee_ID;

-- Output items the server offers (GetExportItemDataSet).
INSERT INTO ReportOutItem (Module, Position, ID, ParentID, FieldName, FieldCaption, IsAllowAs, IsGroup) VALUES
    ('SalesMan_SaleByScale', 0, '输出项目', '', '', '输出项目', 0, 0),
    ('SalesMan_SaleByScale', 1, '输出项目店铺编号', '输出项目', '店铺编号', '店铺编号', 1, 1),
    ('SalesMan_SaleByScale', 2, '输出项目店铺简称', '输出项目', '店铺简称', '店铺简称', 1, 1),
    ('SalesMan_SaleByScale', 3, '输出项目营业员编号', '输出项目', '营业员编号', '营业员编号', 1, 1),
    ('SalesMan_SaleByScale', 4, '输出项目营业员名称', '输出项目', '营业员名称', '营业员名称', 1, 1),
    ('SalesMan_SaleByScale', 5, '输出项目日期', '输出项目', '日期', '日期', 1, 1),
    ('SalesMan_SaleByScale', 6, '输出项目分摊比例', '输出项目', '分摊比例', '分摊比例', 1, 1),
    ('SalesMan_SaleByScale', 7, '输出项目数量', '输出项目', '数量', '数量', 1, 0),
    ('SalesMan_SaleByScale', 8, '输出项目生意额', '输出项目', '生意额', '生意额', 1, 0),
    ('SalesMan_SaleByScale', 9, '输出项目分摊生意额', '输出项目', '分摊生意额', '分摊生意额', 1, 0);
