-- RptCustomerDaliy and RptCustomerDaliy2 (Rpt_CustomerDaliy, 店铺日报): the two sources of the shop's daily report.
-- RptCustomerDaliy: the day's sales lines per goods with sizes across (first grid); RptCustomerDaliy2: the day's
-- and the month's totals of the shop (second grid, bands 当日销售$ / 本月累计销售$). CustomerID -> the shop,
-- Goods -> Goods_No. The screen sends no output items: the columns are fixed. dateFrom/dateTo name no column
-- (the generic query only reads ranges from IDs ending in Begin/End), so the period is not applied.
CREATE TABLE RptCustomerDaliy_Rows (
    Date TEXT, Customer_ID TEXT, Goods_No TEXT, ColorID TEXT, Size TEXT, Quantity INTEGER, Amount NUMERIC(18,2));

INSERT INTO RptCustomerDaliy_Rows (Date, Customer_ID, Goods_No, ColorID, Size, Quantity, Amount) VALUES
    ('2024-05-10', 'C01', 'G1001', '01', 'S', 1, 79.20),
    ('2024-05-10', 'C01', 'G1001', '01', 'M', 2, 158.40),
    ('2024-05-10', 'C01', 'G2001', '03', '30', 1, 207.20),
    ('2024-05-10', 'C01', 'G3001', '04', 'F', 1, 103.20),
    ('2024-05-03', 'C01', 'G1002', '02', 'L', 1, 159.20),
    ('2024-05-10', 'C02', 'G1002', '02', 'XL', 2, 318.40),
    ('2024-05-10', 'C02', 'G2002', '01', '32', 1, 151.20),
    ('2024-05-10', 'C03', 'G2001', '03', '28', 3, 621.60);

CREATE VIEW RptCustomerDaliy AS
SELECT
    r.Goods_No AS 货号,
    g.Goods_Name AS 货品名称,
    r.ColorID AS 颜色编号,
    cl.Color AS 颜色说明,
    g.UnitPrice AS 吊牌价,
    r.Size AS 尺码,
    r.Quantity AS 数量,
    r.Amount AS 金额,
    r.Customer_ID AS CustomerID,
    r.Goods_No AS Goods_No,
    g.Size_Class AS Size_Class,
    r.Date AS Date
FROM RptCustomerDaliy_Rows r
JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Color cl ON cl.ColorID = r.ColorID;

CREATE VIEW RptCustomerDaliy2 AS
SELECT
    r.Customer_ID AS 店铺编号,
    c.Abbrev AS 店铺简称,
    CASE WHEN r.Date = (SELECT MAX(Date) FROM RptCustomerDaliy_Rows) THEN r.Quantity ELSE 0 END AS "当日销售$数量",
    CASE WHEN r.Date = (SELECT MAX(Date) FROM RptCustomerDaliy_Rows) THEN r.Amount ELSE 0 END AS "当日销售$金额",
    r.Quantity AS "本月累计销售$数量",
    r.Amount AS "本月累计销售$金额",
    r.Customer_ID AS CustomerID,
    r.Goods_No AS Goods_No
FROM RptCustomerDaliy_Rows r
LEFT JOIN Customer c ON c.Customer_ID = r.Customer_ID;

INSERT INTO ReportFixedItem (Module, Position, Caption, IsGroup) VALUES
    ('RptCustomerDaliy', 1, '货号', 1), ('RptCustomerDaliy', 2, '货品名称', 1), ('RptCustomerDaliy', 3, '颜色编号', 1),
    ('RptCustomerDaliy', 4, '颜色说明', 1), ('RptCustomerDaliy', 5, '吊牌价', 1), ('RptCustomerDaliy', 6, '尺码', 0),
    ('RptCustomerDaliy', 7, '数量', 0), ('RptCustomerDaliy', 8, '金额', 0),
    ('RptCustomerDaliy2', 1, '店铺编号', 1), ('RptCustomerDaliy2', 2, '店铺简称', 1),
    ('RptCustomerDaliy2', 3, '当日销售$数量', 0), ('RptCustomerDaliy2', 4, '当日销售$金额', 0),
    ('RptCustomerDaliy2', 5, '本月累计销售$数量', 0), ('RptCustomerDaliy2', 6, '本月累计销售$金额', 0);
