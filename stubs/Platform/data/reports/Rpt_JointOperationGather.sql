-- Rpt_JointOperationGather (联营汇总): account of joint-operation channels per period. CustomerFilter -> Customer_ID,
-- DateBegin/End -> Date. Recipe: RptStock.sql.
-- Output captions whose data the master tables do not hold (店铺法人, VIP身高 ...) come back empty.
CREATE TABLE Rpt_JointOperationGather_Rows (
    BillNo TEXT, Date TEXT, Customer_ID TEXT, Customer2_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT,
    ColorID TEXT, Size TEXT, VIP TEXT, Employee_ID TEXT, Qty INTEGER, Posted INTEGER, Maker TEXT);

INSERT INTO Rpt_JointOperationGather_Rows (BillNo, Date, Customer_ID, Customer2_ID, Warehouse_No, Supply_No, Goods_No, ColorID, Size, VIP, Employee_ID, Qty, Posted, Maker) VALUES
    ('J01', '2024-05-02', 'C01', 'C02', 'W01', 'S01', 'G1001', '01', 'M', 'V0001', 'E01', 3, 1, 'admin'),
    ('J02', '2024-05-06', 'C01', 'C03', 'W01', 'S01', 'G1002', '02', 'L', 'V0002', 'E02', 2, 1, 'admin'),
    ('J03', '2024-05-10', 'C02', 'C01', 'W02', 'S02', 'G2001', '03', '30', 'V0003', 'E03', 4, 1, 'clerk'),
    ('J04', '2024-05-15', 'C02', 'C04', 'W02', 'S02', 'G2002', '01', '32', 'V0003', 'E03', 1, 0, 'clerk'),
    ('J05', '2024-05-20', 'C03', 'C01', 'W01', 'S03', 'G3001', '04', 'F', 'V0004', 'E04', 5, 1, 'admin'),
    ('J06', '2024-05-25', 'C03', 'C02', 'W03', 'S01', 'G1001', '01', 'S', 'V0004', 'E04', 2, 0, 'clerk'),
    ('J07', '2024-06-03', 'C04', 'C03', 'W01', 'S02', 'G2001', '03', '28', 'V0001', 'E02', 6, 1, 'admin'),
    ('J08', '2024-06-08', 'C01', 'C04', 'W02', 'S03', 'G3001', '04', 'F', 'V0002', 'E01', 1, 1, 'admin');

CREATE VIEW Rpt_JointOperationGather AS
SELECT
    r.Customer_ID AS 店铺编号,
    c.Abbrev AS 店铺简称,
    c.Credit AS 信用额,
    ROUND(r.Qty * 100, 2) AS 上期结存,
    ROUND(r.Qty * g.UnitPrice * 0.8, 2) AS 本期销售,
    ROUND(r.Qty * g.UnitPrice * 0.5, 2) AS 回款,
    ROUND(r.Qty * 10, 2) AS 费用,
    ROUND(r.Qty * 100 + r.Qty * g.UnitPrice * 0.3 - r.Qty * 10, 2) AS 应收余额,
    r.Qty * 4 AS 库存数量,
    r.Qty * 4 * g.UnitPrice AS 库存吊牌额,
    ROUND(r.Qty * 4 * g.UnitPrice * 0.6, 2) AS 库存结算额,
    c.Credit AS 库存限额,
    c.Mathod AS 店铺经营方式,
    c.Region AS 店铺区域,
    CAST(NULL AS TEXT) AS 店铺组别,
    c.City AS 店铺城市,
    CAST(NULL AS TEXT) AS 店铺省,
    '中国' AS 店铺国家,
    CAST(NULL AS TEXT) AS 店铺级别,
    CAST(NULL AS TEXT) AS 店铺类别,
    CAST(NULL AS TEXT) AS 店铺法人,
    CAST(NULL AS TEXT) AS 店铺地址,
    CAST(NULL AS TEXT) AS 手机,
    CAST(NULL AS TEXT) AS 店铺电话一,
    CAST(NULL AS TEXT) AS 店铺电话二,
    CAST(NULL AS TEXT) AS 店铺邮政编码,
    CAST(NULL AS TEXT) AS 店铺传真,
    CAST(NULL AS TEXT) AS 店铺联系人,
    c.Customer_Na AS 店铺名称,
    CAST(NULL AS TEXT) AS 店铺电子邮件,
    CAST(NULL AS NUMERIC) AS 店铺销售目标,
    CAST(NULL AS NUMERIC) AS 店铺经营费用,
    CAST(NULL AS NUMERIC) AS 店铺经营面积,
    CAST(NULL AS TEXT) AS 店铺经营模式,
    CAST(NULL AS TEXT) AS 店铺商场编号,
    CAST(NULL AS TEXT) AS 店铺公司编号,
    CAST(NULL AS TEXT) AS 店铺公司简称,
    CAST(NULL AS TEXT) AS 店铺公司名称,
    CAST(NULL AS TEXT) AS 店铺项目,
    CAST(NULL AS NUMERIC) AS 商场扣点,
    r.Customer_ID AS Customer_ID,
    r.Date AS Date
FROM Rpt_JointOperationGather_Rows r
JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN Customer c ON c.Customer_ID = r.Customer_ID;
