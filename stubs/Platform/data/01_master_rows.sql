-- Application server stand-in: a few master rows each; report rows reuse these codes.

INSERT INTO SizeClass (Size_Class, Position, Size) VALUES
    ('上衣', 1, 'S'), ('上衣', 2, 'M'), ('上衣', 3, 'L'), ('上衣', 4, 'XL'),
    ('裤子', 1, '28'), ('裤子', 2, '30'), ('裤子', 3, '32'),
    ('均码', 1, 'F');

INSERT INTO Color (ColorID, Color) VALUES ('01', '黑色'), ('02', '白色'), ('03', '蓝色'), ('04', '红色');

INSERT INTO Supply (Supply_No, Supply_Na, Supply_Abv, Tel) VALUES
    ('S01', '杭州华锦服饰有限公司', '华锦', '0571-88001001'),
    ('S02', '广州南方制衣厂', '南方制衣', '020-66002002'),
    ('S03', '宁波织造有限公司', '宁波织造', '0574-55003003');

INSERT INTO Goods (Goods_No, Goods_Name, Size_Class, UnitPrice, CostPrice, MaterialPrice, MachiningPrice, CompanyCostPrice, CompanyCostPlanPrice,
                   Year, Range, Season, Unit, Category, Brand, Sex, Supply_No, Input_Date) VALUES
    ('G1001', '纯棉圆领T恤', '上衣', 99, 35, 20, 10, 38, 36, '2024', '基础', '夏', '件', 'T恤', 'CalraVia', '男', 'S01', '2024-01-10'),
    ('G1002', '修身衬衫', '上衣', 199, 70, 45, 18, 75, 72, '2024', '商务', '春', '件', '衬衫', 'CalraVia', '男', 'S01', '2024-01-12'),
    ('G2001', '直筒牛仔裤', '裤子', 259, 90, 60, 22, 95, 92, '2024', '休闲', '秋', '条', '牛仔裤', 'CalraVia', '女', 'S02', '2024-02-01'),
    ('G2002', '休闲长裤', '裤子', 189, 65, 40, 16, 70, 66, '2023', '休闲', '冬', '条', '长裤', 'CalraVia', '男', 'S02', '2023-09-05'),
    ('G3001', '羊毛围巾', '均码', 129, 40, 28, 8, 42, 41, '2023', '配饰', '冬', '条', '围巾', 'CalraVia', '中性', 'S03', '2023-10-20');

INSERT INTO Warehouse (Warehouse_No, Warehouse_Na, Address, Shutout) VALUES
    ('W01', '总仓', '杭州市余杭区仓前路1号', 0),
    ('W02', '华南仓', '广州市白云区机场路8号', 0),
    ('W03', '次品仓', '杭州市余杭区仓前路1号B座', 0);

INSERT INTO Customer (Customer_ID, Customer_Na, Abbrev, Mathod, Region, City, Credit) VALUES
    ('C01', '杭州西湖银泰专卖店', '西湖店', '自营', '华东', '杭州', 50000),
    ('C02', '上海南京路专卖店', '南京路店', '自营', '华东', '上海', 80000),
    ('C03', '广州天河加盟店', '天河店', '加盟', '华南', '广州', 30000),
    ('C04', '深圳福田加盟店', '福田店', '加盟', '华南', '深圳', 20000);

INSERT INTO CustomerVip (VIP, VipName, Customer_ID, OriginalCustomer, sex, BirthDate, Tel, MobileTel, vipGrade, Discount, BegainDate, ExpireDate, Address, Email, type) VALUES
    ('V0001', '张敏', 'C01', 'C01', '女', '1990-03-12', '0571-8610001', '13800000001', '金卡', 0.85, '2022-05-01', '2026-05-01', '杭州市西湖区文三路10号', 'zhangmin@example.com', '普通'),
    ('V0002', '李强', 'C01', 'C02', '男', '1985-07-23', '0571-8610002', '13800000002', '银卡', 0.90, '2023-01-15', '2026-01-15', '杭州市拱墅区湖墅南路5号', 'liqiang@example.com', '普通'),
    ('V0003', '王芳', 'C02', 'C02', '女', '1993-11-02', '021-6320003', '13800000003', '金卡', 0.85, '2021-09-09', '2025-09-09', '上海市黄浦区南京东路99号', 'wangfang@example.com', '员工'),
    ('V0004', '陈晨', 'C03', 'C03', '男', '1998-01-30', '020-3880004', '13800000004', '普卡', 0.95, '2024-02-20', '2027-02-20', '广州市天河区体育西路3号', 'chenchen@example.com', '普通');

INSERT INTO Employee (Employee_ID, Name, Customer_ID, Post) VALUES
    ('E01', '赵丽', 'C01', '店长'),
    ('E02', '孙伟', 'C01', '营业员'),
    ('E03', '周婷', 'C02', '店长'),
    ('E04', '吴刚', 'C03', '营业员');

INSERT INTO Operators (UserNo, UserName, AllRights, Customer_ID) VALUES ('admin', '系统管理员', 1, ''), ('clerk', '仓库文员', 0, ''), ('xihu', '西湖店收银员', 0, 'C01');
INSERT INTO UserRight (UserNo, RightKey) VALUES ('clerk', 'BrowseDpPrice'), ('clerk', 'ReadRec'),
    ('xihu', 'BrowseDpPrice'), ('xihu', 'AllowToExcel'), ('xihu', 'PosReportShowCurrentCustomer');
INSERT INTO RightSupply (userNo, Supply_No) VALUES ('clerk', 'S01');
INSERT INTO RightWarehouse (UserNo, Warehouse_No) VALUES ('clerk', 'W01');
INSERT INTO RightCustomer (UserNo, Customer_ID) VALUES ('clerk', 'C01'), ('xihu', 'C01');
INSERT INTO UIModuleNet (ModuleID, ModuleName) VALUES ('Agoods_Year', '货品年份'), ('RptStock', '库存查询'), ('RptVipInteralDetail', 'VIP积分汇总报表');

INSERT INTO Options (OptionID, OptionValue, Remark) VALUES
    ('EnableMaterialPrice', '1', '启用物料成本价'),
    ('PosReportVipFilterRule', '0', '报表VIP筛选规则'),
    ('BalancePriceDigit', '2', '结算价小数位'),
    ('CheckReturnControlWareRight', '0', '退货控制仓库权限'),
    ('CheckReceiveControlWareRight', '1', '收货控制仓库权限'),
    ('FindBillFilterDays', '0', '单据查找天数'),
    ('ReportBeginDateRule', '', '报表开始日期规则: Month / Year / 空'),
    ('ReportMinDate', '', '报表最早日期');

INSERT INTO DictLogType (ID, LogType) VALUES ('0', '消息'), ('1', '错误');
INSERT INTO LogData (LogID, LogDate, Source, Module, Action, Location, LogType, UserNo, Message) VALUES
    (1, '2024-05-06 09:01:00', '客户端', '系统', '登录', '总部', '0', 'admin', '登录成功'),
    (2, '2024-05-06 09:15:00', '客户端', '采购单', '审核', '总部', '0', 'admin', '审核采购单 P0001'),
    (3, '2024-05-07 10:20:00', '客户端', 'RptStock', '查询', '总仓', '1', 'clerk', '库存查询超时'),
    (4, '2024-05-08 14:05:00', 'POS', '零售单', '新增', '西湖店', '0', 'clerk', '新增零售单');

INSERT INTO GoodsLabel (LabelNo, Goods_No, ColorID, Long, Size, Customer_ID, Warehouse_No, Status) VALUES
    ('L000001', 'G1001', '01', '', 'M', 'C01', NULL, '在店'),
    ('L000002', 'G1001', '01', '', 'M', NULL, 'W01', '在库'),
    ('L000003', 'G2001', '03', '', '30', 'C02', NULL, '在店'),
    ('L000004', 'G2001', '03', '', '30', NULL, 'W02', '在库');
INSERT INTO DictGoodsLabelAccBillType (AccBillType, AccBillTypeName) VALUES ('1', '收货单'), ('2', '发货单'), ('3', '零售单');
INSERT INTO HCost (HCostID, CostAccountNo, HCostDate, Amount) VALUES
    ('H01', 'CA01', '2024-03-31', 120000), ('H02', 'CA01', '2024-04-30', 118500), ('H03', 'CA02', '2024-04-30', 56000);
INSERT INTO CostAccount (CostAccountNo, CostAccountName) VALUES ('CA01', '总部成本户口'), ('CA02', '华南成本户口');
INSERT INTO Company (Company_ID, Company_Na, Abbrev) VALUES ('CV', '卡拉维亚服饰有限公司', '卡拉维亚'), ('CV02', '卡拉维亚华南服饰有限公司', '卡拉维亚华南');
INSERT INTO QcSetting (QcCode, QcName) VALUES ('Q01', '外观'), ('Q02', '尺寸'), ('Q03', '色差');
INSERT INTO SPromoExType (SPromoTypeID, SPromoType) VALUES ('1', '满减'), ('2', '折扣'), ('3', '赠品');
INSERT INTO dictspromoexsource (SourceID, SourceName) VALUES ('1', '门店'), ('2', '线上商城'), ('3', '小程序');
INSERT INTO OrderMode (Mode, Position) VALUES ('期货', 1), ('补货', 2), ('铺货', 3), ('买断', 4);

INSERT INTO Orders (OrderID, Manual_ID, Order_Date, Customer_ID, Goods_No, Type, Mode, Posted) VALUES
    ('O0001', 'M-001', '2024-03-01', 'C01', 'G1001', '期货', '期货', 1),
    ('O0002', 'M-002', '2024-03-15', 'C02', 'G2001', '补货', '补货', 1),
    ('O0003', 'M-003', '2024-04-02', 'C03', 'G1002', '铺货', '铺货', 1),
    ('O0004', 'M-004', '2024-04-20', 'C01', 'G2002', '买断', '买断', 0);
INSERT INTO Purchase (Purchase_ID, Manual_ID, Supply_No, Purch_Date, Flag) VALUES
    ('P0001', 'PM-01', 'S01', '2024-01-20', '0'),
    ('P0002', 'PM-02', 'S02', '2024-02-10', '0'),
    ('P0003', 'PM-03', 'S03', '2024-02-25', '1');
INSERT INTO AssignScalar (AssignScalarID, Warehouse_No, Remark, Quantity) VALUES
    ('A01', 'W01', '华东春季配额', 500), ('A02', 'W01', '华东夏季配额', 300), ('A03', 'W02', '华南配额', 400);
INSERT INTO vn_VipCheckHis (Vip, CheckID, CheckDate, Customer_ID, Abbrev, Quantity, Amount, Integral) VALUES
    ('V0001', 'K0001', '2024-05-02', 'C01', '西湖店', 2, 298, 298),
    ('V0001', 'K0005', '2024-05-20', 'C01', '西湖店', 1, 259, 259),
    ('V0003', 'K0003', '2024-05-10', 'C02', '南京路店', 1, 199, 199);

INSERT INTO CustomerHStock (Customer_ID, HStockDate) VALUES ('C01', '2024-03-31'), ('C01', '2024-04-30'), ('C02', '2024-04-30');
INSERT INTO ShopClass (Customer_ID, ShopDate, UserShift, Employee_ID, Name, Quantity, Amount) VALUES
    ('C01', '2024-05-10', 'A', 'E01', '赵丽', 5, 820),
    ('C01', '2024-05-10', 'B', 'E02', '孙伟', 3, 497),
    ('C02', '2024-05-10', 'A', 'E03', '周婷', 4, 676);
