-- QueryCustomerVIP (Rpt_CustomerVIP, VIP资料查询): VIP cards with their purchases. CustomerVIPFilter -> VIP,
-- dateBegin/End -> Date, postDate*, inputDate*.
CREATE TABLE QueryCustomerVIP_Rows (
    BillNo TEXT, Date TEXT, Customer_ID TEXT, Customer2_ID TEXT, Warehouse_No TEXT, Supply_No TEXT, Goods_No TEXT,
    ColorID TEXT, Size TEXT, VIP TEXT, Employee_ID TEXT, Qty INTEGER, Posted INTEGER, Maker TEXT);

INSERT INTO QueryCustomerVIP_Rows (BillNo, Date, Customer_ID, Customer2_ID, Warehouse_No, Supply_No, Goods_No, ColorID, Size, VIP, Employee_ID, Qty, Posted, Maker) VALUES
    ('Q01', '2024-05-02', 'C01', 'C02', 'W01', 'S01', 'G1001', '01', 'M', 'V0001', 'E01', 3, 1, 'admin'),
    ('Q02', '2024-05-06', 'C01', 'C03', 'W01', 'S01', 'G1002', '02', 'L', 'V0002', 'E02', 2, 1, 'admin'),
    ('Q03', '2024-05-10', 'C02', 'C01', 'W02', 'S02', 'G2001', '03', '30', 'V0003', 'E03', 4, 1, 'clerk'),
    ('Q04', '2024-05-15', 'C02', 'C04', 'W02', 'S02', 'G2002', '01', '32', 'V0003', 'E03', 1, 0, 'clerk'),
    ('Q05', '2024-05-20', 'C03', 'C01', 'W01', 'S03', 'G3001', '04', 'F', 'V0004', 'E04', 5, 1, 'admin'),
    ('Q06', '2024-05-25', 'C03', 'C02', 'W03', 'S01', 'G1001', '01', 'S', 'V0004', 'E04', 2, 0, 'clerk'),
    ('Q07', '2024-06-03', 'C04', 'C03', 'W01', 'S02', 'G2001', '03', '28', 'V0001', 'E02', 6, 1, 'admin'),
    ('Q08', '2024-06-08', 'C01', 'C04', 'W02', 'S03', 'G3001', '04', 'F', 'V0002', 'E01', 1, 1, 'admin');

CREATE VIEW QueryCustomerVIP AS
SELECT
    r.VIP AS 卡号,
    v.VipName AS VIP姓名,
    v.MobileTel AS VIP手机,
    v.vipGrade AS VIP等级,
    v.Customer_ID AS VIP发卡店铺,
    v.BegainDate AS VIP发卡日期,
    v.Discount AS VIP折扣,
    1 AS 消费次数,
    ROUND(r.Qty * g.UnitPrice * 0.8, 2) AS 消费金额,
    r.VIP AS VIP,
    r.Date AS Date,
    CASE WHEN r.Posted = 1 THEN date(r.Date, '+1 day') END AS postDate,
    r.Date AS inputDate
FROM QueryCustomerVIP_Rows r
JOIN Goods g ON g.Goods_No = r.Goods_No
LEFT JOIN CustomerVip v ON v.VIP = r.VIP;

-- Output items the server offers (GetExportItemDataSet).
INSERT INTO ReportOutItem (Module, Position, ID, ParentID, FieldName, FieldCaption, IsAllowAs, IsGroup) VALUES
    ('QueryCustomerVIP', 0, '输出项目', '', '', '输出项目', 0, 0),
    ('QueryCustomerVIP', 1, '输出项目卡号', '输出项目', '卡号', '卡号', 1, 1),
    ('QueryCustomerVIP', 2, '输出项目VIP姓名', '输出项目', 'VIP姓名', 'VIP姓名', 1, 1),
    ('QueryCustomerVIP', 3, '输出项目VIP手机', '输出项目', 'VIP手机', 'VIP手机', 1, 1),
    ('QueryCustomerVIP', 4, '输出项目VIP等级', '输出项目', 'VIP等级', 'VIP等级', 1, 1),
    ('QueryCustomerVIP', 5, '输出项目VIP发卡店铺', '输出项目', 'VIP发卡店铺', 'VIP发卡店铺', 1, 1),
    ('QueryCustomerVIP', 6, '输出项目VIP发卡日期', '输出项目', 'VIP发卡日期', 'VIP发卡日期', 1, 1),
    ('QueryCustomerVIP', 7, '输出项目VIP折扣', '输出项目', 'VIP折扣', 'VIP折扣', 1, 1),
    ('QueryCustomerVIP', 8, '输出项目消费次数', '输出项目', '消费次数', '消费次数', 1, 0),
    ('QueryCustomerVIP', 9, '输出项目消费金额', '输出项目', '消费金额', '消费金额', 1, 0);
