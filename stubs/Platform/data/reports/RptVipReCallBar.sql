-- RptVipReCallBar (VIP回访): VIP points per card with the last call-back (VipReCall, which the 马上操作 link
-- writes through ReCallBarSave). DateBegin/DateEnd -> Date, BirthDateBegin/End -> BirthDate, IntegralBegin/End ->
-- Integral (the points of a row). VIP and 马上操作 are always returned.
-- Recipe: RptStock.sql. Rows reuse the master codes; the view has a column per output caption.
CREATE TABLE RptVipReCallBar_Rows (
    BillID TEXT, Date TEXT, InputDate TEXT, PostedDate TEXT, Customer_ID TEXT, Customer2_ID TEXT, VIP TEXT,
    Goods_No TEXT, ColorID TEXT, Size TEXT, Warehouse_No TEXT, Employee_ID TEXT, Quantity INTEGER,
    Price NUMERIC(18,2), Posted INTEGER, Operator TEXT, Remark TEXT, FirstOfBill INTEGER);

INSERT INTO RptVipReCallBar_Rows (BillID, Date, InputDate, PostedDate, Customer_ID, Customer2_ID, VIP, Goods_No, ColorID, Size,
                   Warehouse_No, Employee_ID, Quantity, Price, Posted, Operator, Remark, FirstOfBill) VALUES
    ('K0001', '2024-05-02', '2024-05-02', '2024-05-03', 'C01', 'C02', 'V0001', 'G1001', '01', 'M', 'W01', 'E01', 2, 89, 1, 'admin', '', 1),
    ('K0001', '2024-05-02', '2024-05-02', '2024-05-03', 'C01', 'C02', 'V0001', 'G1001', '01', 'L', 'W01', 'E01', 1, 89, 1, 'admin', '', 0),
    ('K0002', '2024-05-06', '2024-05-06', '2024-05-06', 'C01', 'C03', 'V0002', 'G2001', '03', '30', 'W02', 'E02', 1, 259, 1, 'admin', '', 1),
    ('K0003', '2024-05-10', '2024-05-10', '2024-05-11', 'C02', 'C01', 'V0003', 'G1002', '02', 'XL', 'W01', 'E03', 3, 179, 1, 'admin', '换季', 1),
    ('K0004', '2024-05-18', '2024-05-18', NULL, 'C02', 'C04', 'V0003', 'G3001', '04', 'F', 'W03', 'E03', 2, 129, 0, 'clerk', '', 1),
    ('K0005', '2024-05-25', '2024-05-24', '2024-05-26', 'C03', 'C01', 'V0004', 'G2002', '01', '32', 'W02', 'E04', 4, 150, 1, 'admin', '', 1),
    ('K0006', '2024-06-03', '2024-06-03', NULL, 'C03', 'C02', 'V0004', 'G2001', '03', '28', 'W02', 'E04', 1, 259, 0, 'clerk', '', 1),
    ('K0007', '2024-04-20', '2024-04-20', '2024-04-21', 'C01', 'C02', 'V0002', 'G1001', '02', 'S', 'W01', 'E02', 5, 99, 1, 'admin', '', 1);

CREATE VIEW RptVipReCallBar AS
SELECT
    v.vipGrade AS "等级",
    v.VipName AS "姓名",
    v.sex AS "性别",
    v.Tel AS "电话",
    NULL AS "经办人",
    0 AS "期初积分",
    CASE WHEN r.Posted = 0 THEN 50 ELSE 0 END AS "增提积分",
    r.Quantity * r.Price AS "消费积分",
    0 AS "抵减积分",
    0 AS "调整积分",
    r.Quantity * r.Price + CASE WHEN r.Posted = 0 THEN 50 ELSE 0 END AS "积分余额",
    (SELECT rc.Call_Date FROM VipReCall rc WHERE rc.VIP = r.VIP ORDER BY rc.Call_Date DESC, rc.rowid DESC LIMIT 1) AS "最后一次回访时间",
    (SELECT rc.ReCallUserName FROM VipReCall rc WHERE rc.VIP = r.VIP ORDER BY rc.Call_Date DESC, rc.rowid DESC LIMIT 1) AS "回访人",
    (SELECT rc.ReMark FROM VipReCall rc WHERE rc.VIP = r.VIP ORDER BY rc.Call_Date DESC, rc.rowid DESC LIMIT 1) AS "回访备注",
    '回访' AS "马上操作",
    r.Customer_ID AS Customer_ID,
    r.VIP AS VIP,
    r.Goods_No AS Goods_No,
    r.Warehouse_No AS Warehouse_No,
    g.Size_Class AS Size_Class,
    r.Date AS Date,
    v.BirthDate AS BirthDate,
    r.Quantity * r.Price AS Integral
FROM RptVipReCallBar_Rows r
LEFT JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Color cl ON cl.ColorID = r.ColorID
LEFT JOIN Customer ct ON ct.Customer_ID = r.Customer_ID
LEFT JOIN Customer ou ON ou.Customer_ID = r.Customer2_ID
LEFT JOIN Warehouse w ON w.Warehouse_No = r.Warehouse_No
LEFT JOIN Employee e ON e.Employee_ID = r.Employee_ID
LEFT JOIN CustomerVip v ON v.VIP = r.VIP
LEFT JOIN Customer cv1 ON cv1.Customer_ID = v.Customer_ID
LEFT JOIN Customer cv2 ON cv2.Customer_ID = v.OriginalCustomer;

INSERT INTO ReportFixedItem (Module, Position, Caption, IsGroup) VALUES
    ('RptVipReCallBar', 1, 'VIP', 1),
    ('RptVipReCallBar', 2, '马上操作', 1);
