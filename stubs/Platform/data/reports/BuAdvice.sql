-- BuAdvice (Rpt_BuAdvice, 补货建议): replenishment advice per shop and goods from stock and recent sales.
-- Customer -> Customer_ID, Goods -> Goods_No, warehouse_no -> Warehouse_No, dateBegin/End -> Date (the sales period).
CREATE TABLE BuAdvice_Rows (
    BillNo TEXT, Date TEXT, Customer_ID TEXT, Customer2_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT,
    ColorID TEXT, Size TEXT, VIP TEXT, Employee_ID TEXT, Qty INTEGER, Posted INTEGER, Maker TEXT);

INSERT INTO BuAdvice_Rows (BillNo, Date, Customer_ID, Customer2_ID, Warehouse_No, Supply_No, Goods_No, ColorID, Size, VIP, Employee_ID, Qty, Posted, Maker) VALUES
    ('U01', '2024-05-02', 'C01', 'C02', 'W01', 'S01', 'G1001', '01', 'M', 'V0001', 'E01', 3, 1, 'admin'),
    ('U02', '2024-05-06', 'C01', 'C03', 'W01', 'S01', 'G1002', '02', 'L', 'V0002', 'E02', 2, 1, 'admin'),
    ('U03', '2024-05-10', 'C02', 'C01', 'W02', 'S02', 'G2001', '03', '30', 'V0003', 'E03', 4, 1, 'clerk'),
    ('U04', '2024-05-15', 'C02', 'C04', 'W02', 'S02', 'G2002', '01', '32', 'V0003', 'E03', 1, 0, 'clerk'),
    ('U05', '2024-05-20', 'C03', 'C01', 'W01', 'S03', 'G3001', '04', 'F', 'V0004', 'E04', 5, 1, 'admin'),
    ('U06', '2024-05-25', 'C03', 'C02', 'W03', 'S01', 'G1001', '01', 'S', 'V0004', 'E04', 2, 0, 'clerk'),
    ('U07', '2024-06-03', 'C04', 'C03', 'W01', 'S02', 'G2001', '03', '28', 'V0001', 'E02', 6, 1, 'admin'),
    ('U08', '2024-06-08', 'C01', 'C04', 'W02', 'S03', 'G3001', '04', 'F', 'V0002', 'E01', 1, 1, 'admin');

CREATE VIEW BuAdvice AS
SELECT
    r.Customer_ID AS 店铺编号,
    c.Abbrev AS 店铺简称,
    r.Warehouse_No AS 仓库编号,
    r.Goods_No AS 货号,
    g.Goods_Name AS 货品名称,
    r.Size AS 尺码,
    r.Qty AS 店铺库存,
    r.Qty * 2 AS 近期销售,
    r.Qty * 2 - r.Qty + 1 AS 建议补货数量,
    r.Customer_ID AS Customer_ID,
    r.Goods_No AS Goods_No,
    r.Warehouse_No AS Warehouse_No,
    r.Date AS Date
FROM BuAdvice_Rows r
JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Customer c ON c.Customer_ID = r.Customer_ID;

-- Output items the server offers (GetExportItemDataSet).
INSERT INTO ReportOutItem (Module, Position, ID, ParentID, FieldName, FieldCaption, IsAllowAs, IsGroup) VALUES
    ('BuAdvice', 0, '输出项目', '', '', '输出项目', 0, 0),
    ('BuAdvice', 1, '输出项目店铺编号', '输出项目', '店铺编号', '店铺编号', 1, 1),
    ('BuAdvice', 2, '输出项目店铺简称', '输出项目', '店铺简称', '店铺简称', 1, 1),
    ('BuAdvice', 3, '输出项目仓库编号', '输出项目', '仓库编号', '仓库编号', 1, 1),
    ('BuAdvice', 4, '输出项目货号', '输出项目', '货号', '货号', 1, 1),
    ('BuAdvice', 5, '输出项目货品名称', '输出项目', '货品名称', '货品名称', 1, 1),
    ('BuAdvice', 6, '输出项目尺码', '输出项目', '尺码', '尺码', 1, 1),
    ('BuAdvice', 7, '输出项目店铺库存', '输出项目', '店铺库存', '店铺库存', 1, 0),
    ('BuAdvice', 8, '输出项目近期销售', '输出项目', '近期销售', '近期销售', 1, 0),
    ('BuAdvice', 9, '输出项目建议补货数量', '输出项目', '建议补货数量', '建议补货数量', 1, 0);
