-- Customer_Stocktake (Rpt_Customer_Stocktake, 店铺盘点单): shop stocktake bills. Customer -> Customer_ID, Goods -> Goods_No,
-- dateBegin/End -> Date, postDate*, inputDate*, billID, maker, posted.
CREATE TABLE Customer_Stocktake_Rows (
    BillNo TEXT, Date TEXT, Customer_ID TEXT, Customer2_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT,
    ColorID TEXT, Size TEXT, VIP TEXT, Employee_ID TEXT, Qty INTEGER, Posted INTEGER, Maker TEXT);

INSERT INTO Customer_Stocktake_Rows (BillNo, Date, Customer_ID, Customer2_ID, Warehouse_No, Supply_No, Goods_No, ColorID, Size, VIP, Employee_ID, Qty, Posted, Maker) VALUES
    ('D01', '2024-05-02', 'C01', 'C02', 'W01', 'S01', 'G1001', '01', 'M', 'V0001', 'E01', 3, 1, 'admin'),
    ('D02', '2024-05-06', 'C01', 'C03', 'W01', 'S01', 'G1002', '02', 'L', 'V0002', 'E02', 2, 1, 'admin'),
    ('D03', '2024-05-10', 'C02', 'C01', 'W02', 'S02', 'G2001', '03', '30', 'V0003', 'E03', 4, 1, 'clerk'),
    ('D04', '2024-05-15', 'C02', 'C04', 'W02', 'S02', 'G2002', '01', '32', 'V0003', 'E03', 1, 0, 'clerk'),
    ('D05', '2024-05-20', 'C03', 'C01', 'W01', 'S03', 'G3001', '04', 'F', 'V0004', 'E04', 5, 1, 'admin'),
    ('D06', '2024-05-25', 'C03', 'C02', 'W03', 'S01', 'G1001', '01', 'S', 'V0004', 'E04', 2, 0, 'clerk'),
    ('D07', '2024-06-03', 'C04', 'C03', 'W01', 'S02', 'G2001', '03', '28', 'V0001', 'E02', 6, 1, 'admin'),
    ('D08', '2024-06-08', 'C01', 'C04', 'W02', 'S03', 'G3001', '04', 'F', 'V0002', 'E01', 1, 1, 'admin');

CREATE VIEW Customer_Stocktake AS
SELECT
    r.BillNo AS 盘点单号,
    r.Date AS 日期,
    r.Customer_ID AS 店铺编号,
    c.Abbrev AS 店铺简称,
    r.Goods_No AS 货号,
    g.Goods_Name AS 货品名称,
    cl.Color AS 颜色说明,
    r.Size AS 尺码,
    r.Qty AS 盘点数量,
    r.Qty * g.UnitPrice AS 吊牌额,
    r.Customer_ID AS Customer_ID,
    r.Goods_No AS Goods_No,
    r.Date AS Date,
    CASE WHEN r.Posted = 1 THEN date(r.Date, '+1 day') END AS postDate,
    r.Date AS inputDate,
    r.Posted AS Posted,
    r.BillNo AS BillID,
    r.Maker AS Maker
FROM Customer_Stocktake_Rows r
JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Customer c ON c.Customer_ID = r.Customer_ID
LEFT JOIN Color cl ON cl.ColorID = r.ColorID;

-- Output items the server offers (GetExportItemDataSet).
INSERT INTO ReportOutItem (Module, Position, ID, ParentID, FieldName, FieldCaption, IsAllowAs, IsGroup) VALUES
    ('Customer_Stocktake', 0, '输出项目', '', '', '输出项目', 0, 0),
    ('Customer_Stocktake', 1, '输出项目盘点单号', '输出项目', '盘点单号', '盘点单号', 1, 1),
    ('Customer_Stocktake', 2, '输出项目日期', '输出项目', '日期', '日期', 1, 1),
    ('Customer_Stocktake', 3, '输出项目店铺编号', '输出项目', '店铺编号', '店铺编号', 1, 1),
    ('Customer_Stocktake', 4, '输出项目店铺简称', '输出项目', '店铺简称', '店铺简称', 1, 1),
    ('Customer_Stocktake', 5, '输出项目货号', '输出项目', '货号', '货号', 1, 1),
    ('Customer_Stocktake', 6, '输出项目货品名称', '输出项目', '货品名称', '货品名称', 1, 1),
    ('Customer_Stocktake', 7, '输出项目颜色说明', '输出项目', '颜色说明', '颜色说明', 1, 1),
    ('Customer_Stocktake', 8, '输出项目尺码', '输出项目', '尺码', '尺码', 1, 1),
    ('Customer_Stocktake', 9, '输出项目盘点数量', '输出项目', '盘点数量', '盘点数量', 1, 0),
    ('Customer_Stocktake', 10, '输出项目吊牌额', '输出项目', '吊牌额', '吊牌额', 1, 0);
