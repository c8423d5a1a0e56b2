-- PDDiffCustomer (Rpt_PDDiffCustomer, 帐面与盘点差异): book vs counted stock of shops at a stocktake date.
-- Customer -> Customer_ID, Goods -> Goods_No, pdDate -> the stocktake date (pdDiffMethod has no column).
CREATE TABLE PDDiffCustomer_Rows (
    BillNo TEXT, Date TEXT, Customer_ID TEXT, Customer2_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT,
    ColorID TEXT, Size TEXT, VIP TEXT, Employee_ID TEXT, Qty INTEGER, Posted INTEGER, Maker TEXT);

INSERT INTO PDDiffCustomer_Rows (BillNo, Date, Customer_ID, Customer2_ID, Warehouse_No, Supply_No, Goods_No, ColorID, Size, VIP, Employee_ID, Qty, Posted, Maker) VALUES
    ('D01', '2024-05-02', 'C01', 'C02', 'W01', 'S01', 'G1001', '01', 'M', 'V0001', 'E01', 3, 1, 'admin'),
    ('D02', '2024-05-06', 'C01', 'C03', 'W01', 'S01', 'G1002', '02', 'L', 'V0002', 'E02', 2, 1, 'admin'),
    ('D03', '2024-05-10', 'C02', 'C01', 'W02', 'S02', 'G2001', '03', '30', 'V0003', 'E03', 4, 1, 'clerk'),
    ('D04', '2024-05-15', 'C02', 'C04', 'W02', 'S02', 'G2002', '01', '32', 'V0003', 'E03', 1, 0, 'clerk'),
    ('D05', '2024-05-20', 'C03', 'C01', 'W01', 'S03', 'G3001', '04', 'F', 'V0004', 'E04', 5, 1, 'admin'),
    ('D06', '2024-05-25', 'C03', 'C02', 'W03', 'S01', 'G1001', '01', 'S', 'V0004', 'E04', 2, 0, 'clerk'),
    ('D07', '2024-06-03', 'C04', 'C03', 'W01', 'S02', 'G2001', '03', '28', 'V0001', 'E02', 6, 1, 'admin'),
    ('D08', '2024-06-08', 'C01', 'C04', 'W02', 'S03', 'G3001', '04', 'F', 'V0002', 'E01', 1, 1, 'admin');

CREATE VIEW PDDiffCustomer AS
SELECT
    r.Customer_ID AS 店铺编号,
    c.Abbrev AS 店铺简称,
    r.Date AS 盘点日期,
    r.Goods_No AS 货号,
    g.Goods_Name AS 货品名称,
    cl.Color AS 颜色说明,
    r.Size AS 尺码,
    r.Qty + (r.Posted - 1) AS 账面数量,
    r.Qty AS 盘点数量,
    1 - r.Posted AS 差异数量,
    (1 - r.Posted) * g.UnitPrice AS 差异吊牌额,
    r.Customer_ID AS Customer_ID,
    r.Goods_No AS Goods_No,
    CASE WHEN r.Date < '2024-06-01' THEN '2024-05-31' ELSE '2024-06-30' END AS pdDate
FROM PDDiffCustomer_Rows r
JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Customer c ON c.Customer_ID = r.Customer_ID
LEFT JOIN Color cl ON cl.ColorID = r.ColorID;

-- Output items the server offers (GetExportItemDataSet).
INSERT INTO ReportOutItem (Module, Position, ID, ParentID, FieldName, FieldCaption, IsAllowAs, IsGroup) VALUES
    ('PDDiffCustomer', 0, '输出项目', '', '', '输出项目', 0, 0),
    ('PDDiffCustomer', 1, '输出项目店铺编号', '输出项目', '店铺编号', '店铺编号', 1, 1),
    ('PDDiffCustomer', 2, '输出项目店铺简称', '输出项目', '店铺简称', '店铺简称', 1, 1),
    ('PDDiffCustomer', 3, '输出项目盘点日期', '输出项目', '盘点日期', '盘点日期', 1, 1),
    ('PDDiffCustomer', 4, '输出项目货号', '输出项目', '货号', '货号', 1, 1),
    ('PDDiffCustomer', 5, '输出项目货品名称', '输出项目', '货品名称', '货品名称', 1, 1),
    ('PDDiffCustomer', 6, '输出项目颜色说明', '输出项目', '颜色说明', '颜色说明', 1, 1),
    ('PDDiffCustomer', 7, '输出项目尺码', '输出项目', '尺码', '尺码', 1, 1),
    ('PDDiffCustomer', 8, '输出项目账面数量', '输出项目', '账面数量', '账面数量', 1, 0),
    ('PDDiffCustomer', 9, '输出项目盘点数量', '输出项目', '盘点数量', '盘点数量', 1, 0),
    ('PDDiffCustomer', 10, '输出项目差异数量', '输出项目', '差异数量', '差异数量', 1, 0),
    ('PDDiffCustomer', 11, '输出项目差异吊牌额', '输出项目', '差异吊牌额', '差异吊牌额', 1, 0);
