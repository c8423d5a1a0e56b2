-- RptShopApplyOutTrack (店铺调拨申请跟踪): transfer notices from shop Customer_ID (调出) to Customer2_ID (调入),
-- with the transfer-out and transfer-in that followed. ToutShopFilter restricts ToutShop (the 调出 shop) and
-- TinShopFilter TinShop (the 调入 shop).
-- Recipe: RptStock.sql. Rows reuse the master codes; the view has a column per output caption.
CREATE TABLE RptShopApplyOutTrack_Rows (
    BillID TEXT, Date TEXT, InputDate TEXT, PostedDate TEXT, Customer_ID TEXT, Customer2_ID TEXT, VIP TEXT,
    Goods_No TEXT, ColorID TEXT, Size TEXT, Warehouse_No TEXT, Employee_ID TEXT, Quantity INTEGER,
    Price NUMERIC(18,2), Posted INTEGER, Operator TEXT, Remark TEXT, FirstOfBill INTEGER);

INSERT INTO RptShopApplyOutTrack_Rows (BillID, Date, InputDate, PostedDate, Customer_ID, Customer2_ID, VIP, Goods_No, ColorID, Size,
                   Warehouse_No, Employee_ID, Quantity, Price, Posted, Operator, Remark, FirstOfBill) VALUES
    ('A0001', '2024-05-02', '2024-05-02', '2024-05-03', 'C01', 'C02', 'V0001', 'G1001', '01', 'M', 'W01', 'E01', 2, 89, 1, 'admin', '', 1),
    ('A0001', '2024-05-02', '2024-05-02', '2024-05-03', 'C01', 'C02', 'V0001', 'G1001', '01', 'L', 'W01', 'E01', 1, 89, 1, 'admin', '', 0),
    ('A0002', '2024-05-06', '2024-05-06', '2024-05-06', 'C01', 'C03', 'V0002', 'G2001', '03', '30', 'W02', 'E02', 1, 259, 1, 'admin', '', 1),
    ('A0003', '2024-05-10', '2024-05-10', '2024-05-11', 'C02', 'C01', 'V0003', 'G1002', '02', 'XL', 'W01', 'E03', 3, 179, 1, 'admin', '换季', 1),
    ('A0004', '2024-05-18', '2024-05-18', NULL, 'C02', 'C04', 'V0003', 'G3001', '04', 'F', 'W03', 'E03', 2, 129, 0, 'clerk', '', 1),
    ('A0005', '2024-05-25', '2024-05-24', '2024-05-26', 'C03', 'C01', 'V0004', 'G2002', '01', '32', 'W02', 'E04', 4, 150, 1, 'admin', '', 1),
    ('A0006', '2024-06-03', '2024-06-03', NULL, 'C03', 'C02', 'V0004', 'G2001', '03', '28', 'W02', 'E04', 1, 259, 0, 'clerk', '', 1),
    ('A0007', '2024-04-20', '2024-04-20', '2024-04-21', 'C01', 'C02', 'V0002', 'G1001', '02', 'S', 'W01', 'E02', 5, 99, 1, 'admin', '', 1);

CREATE VIEW RptShopApplyOutTrack AS
SELECT
    r.Date AS "调出通知单日期",
    r.BillID AS "调出通知单号",
    r.Customer_ID AS "调出店铺编号",
    ct.Customer_Na AS "调出店铺名称",
    r.Customer2_ID AS "调入店铺编号",
    ou.Customer_Na AS "调入店铺名称",
    r.Goods_No AS "货号",
    g.Goods_Name AS "货品名称",
    r.ColorID AS "颜色编号",
    cl.Color AS "颜色说明",
    '' AS "内长",
    r.Size AS "尺码",
    r.Quantity AS "调出通知单数",
    r.Date AS "调出单日期",
    'T' || substr(r.BillID, 2) AS "调出单号",
    r.Quantity * r.Posted AS "实际调出数",
    r.Quantity * r.Posted - r.Quantity AS "实际调出差异数",
    r.PostedDate AS "调入日期",
    CASE WHEN r.Posted = 1 THEN 'I' || substr(r.BillID, 2) END AS "调入单号",
    r.Quantity * r.Posted AS "实际调入数",
    0 AS "实际调入差异数",
    r.Operator AS "通知单审核人",
    r.Operator AS "调出单审核人",
    r.Operator AS "调入单审核人",
    r.Customer_ID AS Customer_ID,
    r.Customer_ID AS ToutShop,
    r.Customer2_ID AS TinShop,
    r.VIP AS VIP,
    r.Goods_No AS Goods_No,
    r.Warehouse_No AS Warehouse_No,
    g.Size_Class AS Size_Class,
    r.Date AS Date
FROM RptShopApplyOutTrack_Rows r
LEFT JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Color cl ON cl.ColorID = r.ColorID
LEFT JOIN Customer ct ON ct.Customer_ID = r.Customer_ID
LEFT JOIN Customer ou ON ou.Customer_ID = r.Customer2_ID
LEFT JOIN Warehouse w ON w.Warehouse_No = r.Warehouse_No
LEFT JOIN Employee e ON e.Employee_ID = r.Employee_ID
LEFT JOIN CustomerVip v ON v.VIP = r.VIP
LEFT JOIN Customer cv1 ON cv1.Customer_ID = v.Customer_ID
LEFT JOIN Customer cv2 ON cv2.Customer_ID = v.OriginalCustomer;
