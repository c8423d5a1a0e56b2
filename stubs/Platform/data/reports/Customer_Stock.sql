-- Customer_Stock (Rpt_Customer_Stock, 渠道库存查询): stock of shops. Customer -> Customer_ID, Goods/goods -> Goods_No
-- (IsShowNoQtyRecord, always sent, has no column).
CREATE TABLE Customer_Stock_Rows (
    BillNo TEXT, Date TEXT, Customer_ID TEXT, Customer2_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT,
    ColorID TEXT, Size TEXT, VIP TEXT, Employee_ID TEXT, Qty INTEGER, Posted INTEGER, Maker TEXT);

INSERT INTO Customer_Stock_Rows (BillNo, Date, Customer_ID, Customer2_ID, Warehouse_No, Supply_No, Goods_No, ColorID, Size, VIP, Employee_ID, Qty, Posted, Maker) VALUES
    ('K01', '2024-05-02', 'C01', 'C02', 'W01', 'S01', 'G1001', '01', 'M', 'V0001', 'E01', 3, 1, 'admin'),
    ('K02', '2024-05-06', 'C01', 'C03', 'W01', 'S01', 'G1002', '02', 'L', 'V0002', 'E02', 2, 1, 'admin'),
    ('K03', '2024-05-10', 'C02', 'C01', 'W02', 'S02', 'G2001', '03', '30', 'V0003', 'E03', 4, 1, 'clerk'),
    ('K04', '2024-05-15', 'C02', 'C04', 'W02', 'S02', 'G2002', '01', '32', 'V0003', 'E03', 1, 0, 'clerk'),
    ('K05', '2024-05-20', 'C03', 'C01', 'W01', 'S03', 'G3001', '04', 'F', 'V0004', 'E04', 5, 1, 'admin'),
    ('K06', '2024-05-25', 'C03', 'C02', 'W03', 'S01', 'G1001', '01', 'S', 'V0004', 'E04', 2, 0, 'clerk'),
    ('K07', '2024-06-03', 'C04', 'C03', 'W01', 'S02', 'G2001', '03', '28', 'V0001', 'E02', 6, 1, 'admin'),
    ('K08', '2024-06-08', 'C01', 'C04', 'W02', 'S03', 'G3001', '04', 'F', 'V0002', 'E01', 1, 1, 'admin');

CREATE VIEW Customer_Stock AS
SELECT
    r.Customer_ID AS 店铺编号,
    c.Abbrev AS 店铺简称,
    r.Goods_No AS 货号,
    g.Goods_Name AS 货品名称,
    cl.Color AS 颜色说明,
    r.Size AS 尺码,
    r.Qty AS 库存数量,
    r.Qty * g.UnitPrice AS 吊牌额,
    r.Customer_ID AS Customer_ID,
    r.Goods_No AS Goods_No
FROM Customer_Stock_Rows r
JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Customer c ON c.Customer_ID = r.Customer_ID
LEFT JOIN Color cl ON cl.ColorID = r.ColorID;

-- Output items the server offers (GetExportItemDataSet).
INSERT INTO ReportOutItem (Module, Position, ID, ParentID, FieldName, FieldCaption, IsAllowAs, IsGroup) VALUES
    ('Customer_Stock', 0, '输出项目', '', '', '输出项目', 0, 0),
    ('Customer_Stock', 1, '输出项目店铺编号', '输出项目', '店铺编号', '店铺编号', 1, 1),
    ('Customer_Stock', 2, '输出项目店铺简称', '输出项目', '店铺简称', '店铺简称', 1, 1),
    ('Customer_Stock', 3, '输出项目货号', '输出项目', '货号', '货号', 1, 1),
    ('Customer_Stock', 4, '输出项目货品名称', '输出项目', '货品名称', '货品名称', 1, 1),
    ('Customer_Stock', 5, '输出项目颜色说明', '输出项目', '颜色说明', '颜色说明', 1, 1),
    ('Customer_Stock', 6, '输出项目尺码', '输出项目', '尺码', '尺码', 1, 1),
    ('Customer_Stock', 7, '输出项目库存数量', '输出项目', '库存数量', '库存数量', 1, 0),
    ('Customer_Stock', 8, '输出项目吊牌额', '输出项目', '吊牌额', '吊牌额', 1, 0);
