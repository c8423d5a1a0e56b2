-- Rpt_CheckProfit (店铺利润核算): sales, cost and operating expenses per shop. GoodsFilter -> Goods_No,
-- CustomerFilter -> Customer_ID, DateBegin/End -> Date (Locale has no column). Recipe: RptStock.sql.
CREATE TABLE Rpt_CheckProfit_Rows (
    BillNo TEXT, Date TEXT, Customer_ID TEXT, Customer2_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT,
    ColorID TEXT, Size TEXT, VIP TEXT, Employee_ID TEXT, Qty INTEGER, Posted INTEGER, Maker TEXT);

INSERT INTO Rpt_CheckProfit_Rows (BillNo, Date, Customer_ID, Customer2_ID, Warehouse_No, Supply_No, Goods_No, ColorID, Size, VIP, Employee_ID, Qty, Posted, Maker) VALUES
    ('P01', '2024-05-02', 'C01', 'C02', 'W01', 'S01', 'G1001', '01', 'M', 'V0001', 'E01', 3, 1, 'admin'),
    ('P02', '2024-05-06', 'C01', 'C03', 'W01', 'S01', 'G1002', '02', 'L', 'V0002', 'E02', 2, 1, 'admin'),
    ('P03', '2024-05-10', 'C02', 'C01', 'W02', 'S02', 'G2001', '03', '30', 'V0003', 'E03', 4, 1, 'clerk'),
    ('P04', '2024-05-15', 'C02', 'C04', 'W02', 'S02', 'G2002', '01', '32', 'V0003', 'E03', 1, 0, 'clerk'),
    ('P05', '2024-05-20', 'C03', 'C01', 'W01', 'S03', 'G3001', '04', 'F', 'V0004', 'E04', 5, 1, 'admin'),
    ('P06', '2024-05-25', 'C03', 'C02', 'W03', 'S01', 'G1001', '01', 'S', 'V0004', 'E04', 2, 0, 'clerk'),
    ('P07', '2024-06-03', 'C04', 'C03', 'W01', 'S02', 'G2001', '03', '28', 'V0001', 'E02', 6, 1, 'admin'),
    ('P08', '2024-06-08', 'C01', 'C04', 'W02', 'S03', 'G3001', '04', 'F', 'V0002', 'E01', 1, 1, 'admin');

CREATE VIEW Rpt_CheckProfit AS
SELECT
    r.Customer_ID AS 店铺编号,
    c.Abbrev AS 店铺简称,
    c.Customer_Na AS 店铺名称,
    r.Qty * g.UnitPrice AS 吊牌额,
    ROUND(r.Qty * g.UnitPrice * 0.8, 2) AS 生意额,
    r.Qty * g.CostPrice AS 计划成本额,
    ROUND(r.Qty * (g.UnitPrice * 0.8 - g.CostPrice), 2) AS 毛利额,
    ROUND(r.Qty * 20, 2) AS 经营费用,
    ROUND(r.Qty * (g.UnitPrice * 0.8 - g.CostPrice) - r.Qty * 20, 2) AS 利润额,
    ROUND((r.Qty * (g.UnitPrice * 0.8 - g.CostPrice) - r.Qty * 20) / (r.Qty * g.UnitPrice * 0.8), 2) AS 利润率,
    r.Customer_ID AS Customer_ID,
    r.Goods_No AS Goods_No,
    r.Date AS Date
FROM Rpt_CheckProfit_Rows r
JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Customer c ON c.Customer_ID = r.Customer_ID;
