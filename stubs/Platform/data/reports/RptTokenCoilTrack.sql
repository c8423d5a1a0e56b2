-- RptTokenCoilTrack (代用券跟踪): vouchers sent by shop Customer2_ID (SendCustomer, SendCustomerFilter) and used in
-- Customer_ID (CustomerFilter); State (状态),
-- TakeEffectDt and CheckDate ranges, TokenCoilID (from/to). The TokenCoil/DiscountTicket kind rows have no column (ignored).
-- Recipe: RptStock.sql. Rows reuse the master codes; the view has a column per output caption.
CREATE TABLE RptTokenCoilTrack_Rows (
    BillID TEXT, Date TEXT, InputDate TEXT, PostedDate TEXT, Customer_ID TEXT, Customer2_ID TEXT, VIP TEXT,
    Goods_No TEXT, ColorID TEXT, Size TEXT, Warehouse_No TEXT, Employee_ID TEXT, Quantity INTEGER,
    Price NUMERIC(18,2), Posted INTEGER, Operator TEXT, Remark TEXT, FirstOfBill INTEGER);

INSERT INTO RptTokenCoilTrack_Rows (BillID, Date, InputDate, PostedDate, Customer_ID, Customer2_ID, VIP, Goods_No, ColorID, Size,
                   Warehouse_No, Employee_ID, Quantity, Price, Posted, Operator, Remark, FirstOfBill) VALUES
    ('Q0001', '2024-05-02', '2024-05-02', '2024-05-03', 'C01', 'C02', 'V0001', 'G1001', '01', 'M', 'W01', 'E01', 2, 89, 1, 'admin', '', 1),
    ('Q0001', '2024-05-02', '2024-05-02', '2024-05-03', 'C01', 'C02', 'V0001', 'G1001', '01', 'L', 'W01', 'E01', 1, 89, 1, 'admin', '', 0),
    ('Q0002', '2024-05-06', '2024-05-06', '2024-05-06', 'C01', 'C03', 'V0002', 'G2001', '03', '30', 'W02', 'E02', 1, 259, 1, 'admin', '', 1),
    ('Q0003', '2024-05-10', '2024-05-10', '2024-05-11', 'C02', 'C01', 'V0003', 'G1002', '02', 'XL', 'W01', 'E03', 3, 179, 1, 'admin', '换季', 1),
    ('Q0004', '2024-05-18', '2024-05-18', NULL, 'C02', 'C04', 'V0003', 'G3001', '04', 'F', 'W03', 'E03', 2, 129, 0, 'clerk', '', 1),
    ('Q0005', '2024-05-25', '2024-05-24', '2024-05-26', 'C03', 'C01', 'V0004', 'G2002', '01', '32', 'W02', 'E04', 4, 150, 1, 'admin', '', 1),
    ('Q0006', '2024-06-03', '2024-06-03', NULL, 'C03', 'C02', 'V0004', 'G2001', '03', '28', 'W02', 'E04', 1, 259, 0, 'clerk', '', 1),
    ('Q0007', '2024-04-20', '2024-04-20', '2024-04-21', 'C01', 'C02', 'V0002', 'G1001', '02', 'S', 'W01', 'E02', 5, 99, 1, 'admin', '', 1);

CREATE VIEW RptTokenCoilTrack AS
SELECT
    CASE WHEN r.Quantity % 2 = 0 THEN '代用券' ELSE '电子折扣券' END AS "券类型",
    r.BillID AS "代用券号",
    r.VIP AS "代用券卡号",
    r.VIP AS "VIP卡号",
    'M-' || r.BillID AS "手工号",
    CASE WHEN r.Posted = 1 THEN '使用' ELSE '开单' END AS "状态",
    '代用券' AS "付款方式",
    r.Quantity * 50 AS "金额",
    ROUND(r.Price * 1.0 / g.UnitPrice, 2) AS "折扣",
    r.InputDate AS "录入日期",
    r.PostedDate AS "审核日期",
    NULL AS "作废日期",
    r.Date AS "生效日期",
    date(r.Date, '+30 day') AS "截止日期",
    r.Date AS "使用日期",
    'K' || substr(r.BillID, 2) AS "核销单号",
    r.Quantity * r.Price AS "生意额",
    r.Customer2_ID AS "发放店铺编号",
    ou.Abbrev AS "发放店铺简称",
    r.Customer_ID AS "使用店铺编号",
    ct.Abbrev AS "使用店铺简称",
    r.Operator AS "发放人",
    CASE r.Operator WHEN 'admin' THEN '系统管理员' ELSE '仓库文员' END AS "发放人姓名",
    r.Remark AS "代用券说明",
    r.Quantity * g.UnitPrice AS "原折让额",
    r.Customer_ID AS Customer_ID,
    r.Customer2_ID AS SendCustomer,
    r.VIP AS VIP,
    r.Goods_No AS Goods_No,
    r.Warehouse_No AS Warehouse_No,
    g.Size_Class AS Size_Class,
    r.Date AS Date,
    CASE WHEN r.Posted = 1 THEN '使用' ELSE '开单' END AS State,
    r.Date AS TakeEffectDt,
    r.Date AS CheckDate,
    r.BillID AS TokenCoilID
FROM RptTokenCoilTrack_Rows r
LEFT JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Color cl ON cl.ColorID = r.ColorID
LEFT JOIN Customer ct ON ct.Customer_ID = r.Customer_ID
LEFT JOIN Customer ou ON ou.Customer_ID = r.Customer2_ID
LEFT JOIN Warehouse w ON w.Warehouse_No = r.Warehouse_No
LEFT JOIN Employee e ON e.Employee_ID = r.Employee_ID
LEFT JOIN CustomerVip v ON v.VIP = r.VIP
LEFT JOIN Customer cv1 ON cv1.Customer_ID = v.Customer_ID
LEFT JOIN Customer cv2 ON cv2.Customer_ID = v.OriginalCustomer;
