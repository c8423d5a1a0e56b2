-- Customer_MoveIn (Rpt_Customer_MoveIn, 店铺调入): moves into shops. Customer (the 调入渠道 picker) -> Customer = the shop
-- moving in, Customer2 (the 调出渠道 picker) -> Customer2 = the shop moving out; Goods -> Goods_No, dateBegin/End -> Date, postDate*, inputDate*, billID, maker, posted.
CREATE TABLE Customer_MoveIn_Rows (
    BillNo TEXT, Date TEXT, Customer_ID TEXT, Customer2_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT,
    ColorID TEXT, Size TEXT, VIP TEXT, Employee_ID TEXT, Qty INTEGER, Posted INTEGER, Maker TEXT);

INSERT INTO Customer_MoveIn_Rows (BillNo, Date, Customer_ID, Customer2_ID, Warehouse_No, Supply_No, Goods_No, ColorID, Size, VIP, Employee_ID, Qty, Posted, Maker) VALUES
    ('I01', '2024-05-02', 'C01', 'C02', 'W01', 'S01', 'G1001', '01', 'M', 'V0001', 'E01', 3, 1, 'admin'),
    ('I02', '2024-05-06', 'C01', 'C03', 'W01', 'S01', 'G1002', '02', 'L', 'V0002', 'E02', 2, 1, 'admin'),
    ('I03', '2024-05-10', 'C02', 'C01', 'W02', 'S02', 'G2001', '03', '30', 'V0003', 'E03', 4, 1, 'clerk'),
    ('I04', '2024-05-15', 'C02', 'C04', 'W02', 'S02', 'G2002', '01', '32', 'V0003', 'E03', 1, 0, 'clerk'),
    ('I05', '2024-05-20', 'C03', 'C01', 'W01', 'S03', 'G3001', '04', 'F', 'V0004', 'E04', 5, 1, 'admin'),
    ('I06', '2024-05-25', 'C03', 'C02', 'W03', 'S01', 'G1001', '01', 'S', 'V0004', 'E04', 2, 0, 'clerk'),
    ('I07', '2024-06-03', 'C04', 'C03', 'W01', 'S02', 'G2001', '03', '28', 'V0001', 'E02', 6, 1, 'admin'),
    ('I08', '2024-06-08', 'C01', 'C04', 'W02', 'S03', 'G3001', '04', 'F', 'V0002', 'E01', 1, 1, 'admin');

CREATE VIEW Customer_MoveIn AS
SELECT
    r.BillNo AS 调拨单号,
    r.Date AS 日期,
    r.Customer_ID AS 调出店铺编号,
    c.Abbrev AS 调出店铺简称,
    r.Customer2_ID AS 调入店铺编号,
    c2.Abbrev AS 调入店铺简称,
    r.Goods_No AS 货号,
    g.Goods_Name AS 货品名称,
    cl.Color AS 颜色说明,
    r.Size AS 尺码,
    r.Qty AS 数量,
    r.Qty * g.UnitPrice AS 吊牌额,
    r.Customer2_ID AS Customer_ID,
    r.Customer2_ID AS Customer,
    r.Customer_ID AS Customer2,
    r.Goods_No AS Goods_No,
    r.Date AS Date,
    CASE WHEN r.Posted = 1 THEN date(r.Date, '+1 day') END AS postDate,
    r.Date AS inputDate,
    r.Posted AS Posted,
    r.BillNo AS BillID,
    r.Maker AS Maker
FROM Customer_MoveIn_Rows r
JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Customer c ON c.Customer_ID = r.Customer_ID
LEFT JOIN Customer c2 ON c2.Customer_ID = r.Customer2_ID
LEFT JOIN Color cl ON cl.ColorID = r.ColorID;

-- Output items the server offers (GetExportItemDataSet).
INSERT INTO ReportOutItem (Module, Position, ID, ParentID, FieldName, FieldCaption, IsAllowAs, IsGroup) VALUES
    ('Customer_MoveIn', 0, '输出项目', '', '', '输出项目', 0, 0),
    ('Customer_MoveIn', 1, '输出项目调拨单号', '输出项目', '调拨单号', '调拨单号', 1, 1),
    ('Customer_MoveIn', 2, '输出项目日期', '输出项目', '日期', '日期', 1, 1),
    ('Customer_MoveIn', 3, '输出项目调出店铺编号', '输出项目', '调出店铺编号', '调出店铺编号', 1, 1),
    ('Customer_MoveIn', 4, '输出项目调出店铺简称', '输出项目', '调出店铺简称', '调出店铺简称', 1, 1),
    ('Customer_MoveIn', 5, '输出项目调入店铺编号', '输出项目', '调入店铺编号', '调入店铺编号', 1, 1),
    ('Customer_MoveIn', 6, '输出项目调入店铺简称', '输出项目', '调入店铺简称', '调入店铺简称', 1, 1),
    ('Customer_MoveIn', 7, '输出项目货号', '输出项目', '货号', '货号', 1, 1),
    ('Customer_MoveIn', 8, '输出项目货品名称', '输出项目', '货品名称', '货品名称', 1, 1),
    ('Customer_MoveIn', 9, '输出项目颜色说明', '输出项目', '颜色说明', '颜色说明', 1, 1),
    ('Customer_MoveIn', 10, '输出项目尺码', '输出项目', '尺码', '尺码', 1, 1),
    ('Customer_MoveIn', 11, '输出项目数量', '输出项目', '数量', '数量', 1, 0),
    ('Customer_MoveIn', 12, '输出项目吊牌额', '输出项目', '吊牌额', '吊牌额', 1, 0);
