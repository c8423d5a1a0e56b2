-- RptCheckAlipay (支付宝核销汇总): Alipay check-off bills of shops against their Alipay receipts. CustomerFilter ->
-- Customer_ID, DateBegin/End -> Date, CheckID -> the check-off bill. The screen sends no output items: the columns
-- are fixed; 手工确认 (1 where the amounts differ) colours the row red. Recipe: RptStock.sql.
CREATE TABLE RptCheckAlipay_Rows (
    CheckID TEXT, Date TEXT, Customer_ID TEXT, Bills INTEGER, SaleAmount NUMERIC(18,2), AlipayAmount NUMERIC(18,2), Maker TEXT);

INSERT INTO RptCheckAlipay_Rows (CheckID, Date, Customer_ID, Bills, SaleAmount, AlipayAmount, Maker) VALUES
    ('Z0001', '2024-05-02', 'C01', 3, 1250.00, 1250.00, 'admin'),
    ('Z0002', '2024-05-09', 'C01', 2, 680.00, 660.00, 'admin'),
    ('Z0003', '2024-05-10', 'C02', 4, 1890.00, 1890.00, 'clerk'),
    ('Z0004', '2024-05-20', 'C03', 1, 259.00, 259.00, 'clerk'),
    ('Z0005', '2024-06-03', 'C02', 5, 2105.50, 2100.00, 'admin'),
    ('Z0006', '2024-06-08', 'C04', 2, 398.00, 398.00, 'admin');

CREATE VIEW RptCheckAlipay AS
SELECT
    r.CheckID AS 核销单号,
    r.Date AS 核销日期,
    r.Customer_ID AS 店铺编号,
    c.Abbrev AS 店铺简称,
    r.Bills AS 笔数,
    r.SaleAmount AS 生意额,
    r.AlipayAmount AS 支付宝金额,
    r.SaleAmount - r.AlipayAmount AS 差额,
    CASE WHEN r.SaleAmount <> r.AlipayAmount THEN 1 ELSE 0 END AS 手工确认,
    o.UserName AS 制单人姓名,
    r.Customer_ID AS Customer_ID,
    r.Date AS Date,
    r.CheckID AS CheckID
FROM RptCheckAlipay_Rows r
LEFT JOIN Customer c ON c.Customer_ID = r.Customer_ID
LEFT JOIN Operators o ON o.UserNo = r.Maker;

INSERT INTO ReportFixedItem (Module, Position, Caption, IsGroup) VALUES
    ('RptCheckAlipay', 1, '核销单号', 1), ('RptCheckAlipay', 2, '核销日期', 1), ('RptCheckAlipay', 3, '店铺编号', 1),
    ('RptCheckAlipay', 4, '店铺简称', 1), ('RptCheckAlipay', 5, '笔数', 0), ('RptCheckAlipay', 6, '生意额', 0),
    ('RptCheckAlipay', 7, '支付宝金额', 0), ('RptCheckAlipay', 8, '差额', 0), ('RptCheckAlipay', 9, '制单人姓名', 1),
    ('RptCheckAlipay', 10, '手工确认', 1);
