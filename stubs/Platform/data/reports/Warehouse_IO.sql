-- Warehouse_IO (Rpt_Warehouse_IO, 仓库进出存): goods in and out of warehouses, helper flow (ComponentHelper.Query):
-- output items from ReportOutItem; filters Warehouse -> Warehouse_No, Goods -> Goods_No, dateBegin/End -> Date.
-- Each row is one movement of the period; 期初数量 the stock the goods had in that warehouse before it.
CREATE TABLE Warehouse_IO_Rows (
    BillNo TEXT, Date TEXT, Kind TEXT, Warehouse_No TEXT, Goods_No TEXT, ColorID TEXT, Size TEXT, Qty INTEGER, Opening INTEGER);

INSERT INTO Warehouse_IO_Rows (BillNo, Date, Kind, Warehouse_No, Goods_No, ColorID, Size, Qty, Opening) VALUES
    ('P01', '2024-05-02', '进货', 'W01', 'G1001', '01', 'M', 40, 20),
    ('D01', '2024-05-08', '发货', 'W01', 'G1001', '01', 'M', 15, 0),
    ('P02', '2024-05-10', '进货', 'W01', 'G1002', '02', 'L', 12, 5),
    ('T01', '2024-05-16', '退货', 'W01', 'G1002', '02', 'L', 2, 0),
    ('P03', '2024-05-12', '进货', 'W02', 'G2001', '03', '30', 30, 10),
    ('D02', '2024-05-22', '发货', 'W02', 'G2001', '03', '30', 8, 0),
    ('P04', '2024-06-05', '进货', 'W02', 'G3001', '04', 'F', 20, 0),
    ('D03', '2024-06-12', '发货', 'W03', 'G1001', '01', 'S', 3, 6);

CREATE VIEW Warehouse_IO AS
SELECT
    r.Warehouse_No AS 仓库编号,
    w.Warehouse_Na AS 仓库名称,
    r.Goods_No AS 货号,
    g.Goods_Name AS 货品名称,
    cl.Color AS 颜色说明,
    r.Size AS 尺码,
    g.UnitPrice AS 吊牌价,
    r.Opening AS 期初数量,
    CASE WHEN r.Kind = '进货' THEN r.Qty ELSE 0 END AS 进货数量,
    CASE WHEN r.Kind = '退货' THEN r.Qty ELSE 0 END AS 退货数量,
    CASE WHEN r.Kind = '发货' THEN r.Qty ELSE 0 END AS 发货数量,
    r.Opening + CASE WHEN r.Kind = '进货' THEN r.Qty ELSE -r.Qty END AS 期末数量,
    (r.Opening + CASE WHEN r.Kind = '进货' THEN r.Qty ELSE -r.Qty END) * g.UnitPrice AS 期末吊牌金额,
    r.Warehouse_No AS Warehouse_No,
    r.Goods_No AS Goods_No,
    r.Date AS Date
FROM Warehouse_IO_Rows r
JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Warehouse w ON w.Warehouse_No = r.Warehouse_No
LEFT JOIN Color cl ON cl.ColorID = r.ColorID;

-- Output items the server offers (GetExportItemDataSet).
INSERT INTO ReportOutItem (Module, Position, ID, ParentID, FieldName, FieldCaption, IsAllowAs, IsGroup) VALUES
    ('Warehouse_IO', 0, '输出项目', '', '', '输出项目', 0, 0),
    ('Warehouse_IO', 1, '输出项目仓库编号', '输出项目', '仓库编号', '仓库编号', 1, 1),
    ('Warehouse_IO', 2, '输出项目仓库名称', '输出项目', '仓库名称', '仓库名称', 1, 1),
    ('Warehouse_IO', 3, '输出项目货号', '输出项目', '货号', '货号', 1, 1),
    ('Warehouse_IO', 4, '输出项目货品名称', '输出项目', '货品名称', '货品名称', 1, 1),
    ('Warehouse_IO', 5, '输出项目颜色说明', '输出项目', '颜色说明', '颜色说明', 1, 1),
    ('Warehouse_IO', 6, '输出项目尺码', '输出项目', '尺码', '尺码', 1, 1),
    ('Warehouse_IO', 7, '输出项目吊牌价', '输出项目', '吊牌价', '吊牌价', 1, 1),
    ('Warehouse_IO', 8, '输出项目期初数量', '输出项目', '期初数量', '期初数量', 1, 0),
    ('Warehouse_IO', 9, '输出项目进货数量', '输出项目', '进货数量', '进货数量', 1, 0),
    ('Warehouse_IO', 10, '输出项目退货数量', '输出项目', '退货数量', '退货数量', 1, 0),
    ('Warehouse_IO', 11, '输出项目发货数量', '输出项目', '发货数量', '发货数量', 1, 0),
    ('Warehouse_IO', 12, '输出项目期末数量', '输出项目', '期末数量', '期末数量', 1, 0),
    ('Warehouse_IO', 13, '输出项目期末吊牌金额', '输出项目', '期末吊牌金额', '期末吊牌金额', 1, 0);
