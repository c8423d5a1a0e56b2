-- RptPrepayCharge: 供应商预付款: prepayments to suppliers (TimeFilter Begin/End).
-- Generated from the screen's output items (by H8); recipe: RptStock.sql.
CREATE TABLE RptPrepayCharge_Rows (
    BillNo TEXT, ManualNo TEXT, Date TEXT, PostedDate TEXT, InputDate TEXT, DeliverDate TEXT,
    Customer_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT, ColorID TEXT, Long TEXT, Size TEXT,
    Quantity INTEGER, Price NUMERIC(18,2), Kind TEXT, Posted INTEGER, Flag INTEGER, Maker TEXT, PostUser TEXT, Remark TEXT);

INSERT INTO RptPrepayCharge_Rows (BillNo, ManualNo, Date, PostedDate, InputDate, DeliverDate, Customer_ID, Warehouse_No, Supply_No,
    Goods_No, ColorID, Long, Size, Quantity, Price, Kind, Posted, Flag, Maker, PostUser, Remark) VALUES
    ('B0001', 'M-B0001', '2024-05-02', '2024-05-03', '2024-05-02', '2024-05-22', 'C01', 'W01', 'S01', 'G1001', '01', '', 'M', 10, 79, '期货', 1, 1, 'admin', 'admin', '期货单'),
    ('B0001', 'M-B0001', '2024-05-02', '2024-05-03', '2024-05-02', '2024-05-22', 'C01', 'W01', 'S01', 'G1001', '01', '', 'L', 5, 79, '期货', 1, 0, 'clerk', 'admin', '期货单'),
    ('B0002', 'M-B0002', '2024-05-10', '2024-05-11', '2024-05-10', '2024-05-30', 'C02', 'W01', 'S01', 'G1002', '02', '', 'XL', 4, 159, '补货', 1, 0, 'admin', 'admin', '补货单'),
    ('B0003', 'M-B0003', '2024-05-15', '2024-05-16', '2024-05-15', '2024-06-04', 'C02', 'W02', 'S02', 'G2001', '03', '', '30', 6, 207, '补货', 1, 1, 'clerk', 'admin', '补货单'),
    ('B0003', 'M-B0003', '2024-05-15', '2024-05-16', '2024-05-15', '2024-06-04', 'C02', 'W02', 'S02', 'G2001', '03', '', '32', 3, 207, '补货', 1, 0, 'admin', 'admin', '补货单'),
    ('B0004', 'M-B0004', '2024-06-03', NULL, '2024-06-03', '2024-06-23', 'C03', 'W02', 'S02', 'G2002', '01', '', '28', 8, 151, '铺货', 0, 0, 'clerk', NULL, '铺货单'),
    ('B0005', 'M-B0005', '2024-06-12', NULL, '2024-06-12', '2024-07-02', 'C03', 'W03', 'S03', 'G3001', '04', '', 'F', 2, 103, '买断', 0, 1, 'admin', NULL, '买断单'),
    ('B0006', 'M-B0006', '2024-06-20', NULL, '2024-06-20', '2024-07-10', 'C04', 'W01', 'S01', 'G1001', '02', '', 'S', 7, 79, '期货', 0, 0, 'clerk', NULL, '期货单');

CREATE VIEW RptPrepayCharge AS
SELECT
    f.BillNo AS 单据编号,
    f.ManualNo AS 手工单号,
    f.Supply_No AS 供应商编号,
    s.Supply_Na AS 供应商名称,
    s.Supply_Abv AS 供应商简称,
    f.Date AS 单据日期,
    f.Price * 10 AS 金额,
    f.Maker AS 操作员,
    f.Remark AS 说明,
    f.PostedDate AS 审核日期,
    f.PostUser AS 审核人,
    '工商银行' AS 开户银行,
    '6222' || f.Supply_No AS 账号,
    CASE f.Supply_No WHEN 'S01' THEN 'P0001' WHEN 'S02' THEN 'P0002' ELSE 'P0003' END AS 采购单,
    f.Supply_No AS Supply_No,
    f.Date AS Time
FROM RptPrepayCharge_Rows f
JOIN Goods g ON g.Goods_No = f.Goods_No
LEFT JOIN Customer c ON c.Customer_ID = f.Customer_ID
LEFT JOIN Warehouse w ON w.Warehouse_No = f.Warehouse_No
LEFT JOIN Supply s ON s.Supply_No = f.Supply_No
LEFT JOIN Color cl ON cl.ColorID = f.ColorID;

-- The prepayment bills with the purchase order they pay (the screen offers 采购单 only when PrepayCharge has Purchase_ID).
CREATE VIEW PrepayCharge AS
SELECT f.BillNo AS PrepayCharge_ID, f.Supply_No AS Supply_No, f.Date AS PrepayCharge_Date, f.Price * 10 AS Amount,
    CASE f.Supply_No WHEN 'S01' THEN 'P0001' WHEN 'S02' THEN 'P0002' ELSE 'P0003' END AS Purchase_ID
FROM RptPrepayCharge_Rows f;
