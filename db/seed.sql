-- The rows a first start needs, in T-SQL; scripts/db-start loads them after db/schema.sql.

-- 026 users: the company, two departments, a team, the administrator (password admin123, stored as its MD5)
-- and the roles: sys (administrators, who pass every right check) and user (ordinary staff)
INSERT INTO [dbo].[DepartmentComp] ([CompID], [CompName], [ListOrder], [ShortName], [CompCode]) VALUES ('7', N'华南计量测试中心', 1, N'华南中心', '7')
INSERT INTO [dbo].[UserDepartment] ([DepartmentID], [DepartmentName], [ListOrder], [IsLab], [CompID]) VALUES ('Z', N'综合部', 1, 0, '7')
INSERT INTO [dbo].[UserDepartment] ([DepartmentID], [DepartmentName], [ListOrder], [IsLab], [CompID]) VALUES ('A', N'电学室', 2, 1, '7')
INSERT INTO [dbo].[UserTeam] ([TeamID], [TeamName], [DepartmentID], [ListOrder], [Location], [DepartmentCompID]) VALUES ('A1', N'电能组', 'A', 1, N'计量', '7')
INSERT INTO [dbo].[Users] ([UserID], [UserName], [PWD], [DeptID], [ListOrder], [AllowUse], [CompCode]) VALUES ('admin', N'管理员', '0192023a7bbd73250516f069df18b500', 'Z', 1, 1, '7')
INSERT INTO [dbo].[UserGroup] ([GroupID], [GroupName], [ListOrder]) VALUES ('sys', N'系统管理员', 1)
INSERT INTO [dbo].[UserGroup] ([GroupID], [GroupName], [ListOrder]) VALUES ('user', N'普通用户', 2)
INSERT INTO [dbo].[UserInGroup] ([UserID], [GroupID]) VALUES ('admin', 'sys')
GO

-- 027 rights: the products, one menu row per CheckKey of their right-checked strips, and a right row for every
-- key and role: sys may do everything, user may use every module but not the platform settings (System)
INSERT INTO [dbo].[SoftList] ([SoftID], [SoftName]) VALUES ('Apparatus', N'订单')
INSERT INTO [dbo].[SoftList] ([SoftID], [SoftName]) VALUES ('Business', N'客户')
INSERT INTO [dbo].[SoftList] ([SoftID], [SoftName]) VALUES ('Certificate', N'报告')
INSERT INTO [dbo].[SoftList] ([SoftID], [SoftName]) VALUES ('Charge', N'收费')
INSERT INTO [dbo].[SoftList] ([SoftID], [SoftName]) VALUES ('Sta', N'统计')
INSERT INTO [dbo].[SoftList] ([SoftID], [SoftName]) VALUES ('System', N'平台')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'内检', NULL, 'a_t_reg_n')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'外检', NULL, 'a_t_reg_w')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'强检', NULL, 'a_t_reg_q')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'自检', NULL, 'a_t_reg_z')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'修改报告', NULL, 'a_m_edit_cert')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'派送', NULL, 'a_t_circulation_send')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'入库', NULL, 'a_t_circulation_in')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'出仓', NULL, 'a_t_circulation_out')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'流转', NULL, 'a_t_circulation_transport')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'完检', NULL, 'a_t_finish_reg')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'发件', NULL, 'a_t_takeaway')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'样品', NULL, 'a_t_query_apparatusinfo')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'报告', NULL, 'a_t_query_certinfo')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'收件', NULL, 'a_t_query_receive')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'派送', NULL, 'a_t_query_send')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'入库', NULL, 'a_t_query_in')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'完检', NULL, 'a_t_query_finish')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'出仓', NULL, 'a_t_query_out')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'发件', NULL, 'a_t_query_takeaway')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'订单', NULL, 'a_t_query_form')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'工单', NULL, 'a_t_query_workform')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'清单', NULL, 'a_t_create_bill')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'缴费', NULL, 'c_t_charge_reg')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'样品标签', NULL, 'a_t_print_apparatuslabel')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'货架标签', NULL, 'a_t_print_shelflabel')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'用户标签', NULL, 'a_t_print_userlabel')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'订单标签', NULL, 'a_t_print_formno')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'报告', NULL, 'a_m_print_cert')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'编辑', NULL, 'a_t_data_edit')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Apparatus', N'标注', NULL, 'a_t_data_pastelabel')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Business', N'客户', NULL, 'b_t_customer')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Business', N'价格', NULL, 'b_t_price')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Business', N'报价', NULL, 'b_t_quotation')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Certificate', N'编辑', NULL, 'c_t_cert_edit')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Certificate', N'首签', NULL, 'c_t_cert_sign1')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Certificate', N'复核', NULL, 'c_t_cert_sign2')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Certificate', N'批准', NULL, 'c_t_cert_sign3')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Certificate', N'核准', NULL, 'c_t_cert_sign23')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Certificate', N'模板', NULL, 'c_t_template')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Certificate', N'报告权限', NULL, 'c_m_manage_group')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Certificate', N'价格', NULL, 'c_m_query_price')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Charge', N'缴费登记', NULL, 'c_t_charge_reg')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Charge', N'到账登记', NULL, 'c_t_charge_regarrive')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Charge', N'未收款', NULL, 'c_t_sta_unpay')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Charge', N'已收款', NULL, 'c_t_sta_pay')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('System', N'机构', NULL, 's_m_os_institute')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('System', N'部门', NULL, 's_m_os_dept')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('System', N'组', NULL, 's_m_os_groupofrs')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('System', N'用户', NULL, 's_m_os_user')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('System', N'角色', NULL, 's_m_os_role')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('System', N'电子签名', NULL, 's_m_os_electronicsign')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('System', N'指纹', NULL, 's_m_os_fingerprint')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('System', N'职位', NULL, 's_m_os_position')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('System', N'平台', NULL, 's_m_function_platform')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('System', N'菜单', NULL, 's_m_function_menu')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('System', N'图标', NULL, 's_m_function_icon')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('System', N'工作日', NULL, 's_m_workdate')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('System', N'统计权', NULL, 's_m_cansta')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Sta', N'工作量', NULL, 's_t_work_value')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Sta', N'日常工作', NULL, 's_t_normal')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Sta', N'月统计', NULL, 's_t_work_month')
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Sta', N'个人统计', NULL, 's_t_work_person')
INSERT INTO [dbo].[GroupRight] ([GroupID], [MenuID], [CanShow], [CanSearch], [CanAdd], [CanEdit], [CanDelete], [CanPrint])
SELECT 'sys', [MenuID], 1, 1, 1, 1, 1, 1 FROM [dbo].[MenuList]
INSERT INTO [dbo].[GroupRight] ([GroupID], [MenuID], [CanShow], [CanSearch], [CanAdd], [CanEdit], [CanDelete], [CanPrint])
SELECT 'user', [MenuID], CASE WHEN [SoftID] = 'System' THEN 0 ELSE 1 END, CASE WHEN [SoftID] = 'System' THEN 0 ELSE 1 END,
    CASE WHEN [SoftID] = 'System' THEN 0 ELSE 1 END, 0, 0, 0 FROM [dbo].[MenuList]
GO

-- 020 system settings: the one row CGlobalData reads at start-up. Every value but CompCode is stored as the program's
-- DataEncryptDecrypt.Str_Encrypt gives it (computed by running that method); the plain texts are:
--   SoftwareName = 检测校准管理平台
--   SoftwareNameEn = Testing and Calibration Management Platform
--   SoftwareVersion = 1.0
--   UnitName = 华南计量测试中心
--   Address = 示例市示例区计量路1号
--   AddressEN = No.1 Jiliang Road, Example District, Example City
--   Tel = 000-00000001
--   Fax = 000-00000002
--   WorkFormTitle = 华南计量测试中心样品委托单
--   WorkFormFoot = 请妥善保管本单，取件时凭本单领取样品及报告。
--   WorkFormFootW = 外检样品请按约定时间取回。
--   AuthorizationCertificateNo = 示例法计[2024]00001号
--   PostCode = 000000
--   EMail = lab@example.com
--   CertUrl = http://127.0.0.1:18081/cert
--   StorageUrl = net.tcp://127.0.0.1:18082/StorageService
--   MergeCertUrl = http://127.0.0.1:18083/MergeCertService
--   FtpTxServer = 127.0.0.1
--   FtpTxPort = 2121
--   FtpTxUser = platform
--   FtpTxPwd = platform
--   FtpTxCatalog = /
--   FtpGxServer = 127.0.0.1
--   FtpGxPort = 2121
--   FtpGxUser = platform
--   FtpGxPwd = platform
--   FtpGxCatalog = /
INSERT INTO [dbo].[TSysSetting] ([CompCode], [SoftwareName], [SoftwareNameEn], [SoftwareVersion], [UnitName], [Address], [AddressEN], [Tel], [Fax], [WorkFormTitle], [WorkFormFoot], [WorkFormFootW], [AuthorizationCertificateNo], [PostCode], [EMail], [CertUrl], [StorageUrl], [MergeCertUrl], [FtpTxServer], [FtpTxPort], [FtpTxUser], [FtpTxPwd], [FtpTxCatalog], [FtpGxServer], [FtpGxPort], [FtpGxUser], [FtpGxPwd], [FtpGxCatalog])
VALUES ('7', '0xMuC2wQ28c3kHerp3CV5ZNU6R/NpxHW3Lfl8w783a0=', 'Rptm+8GJ/oVPF4e+l5KNHE3IotwGOWv2PS6lYCP6K5hCnLjRKLRQP+lfLPeFe8VW', '5NXLAd0M+B/xch9Lp2xnsw==', 'q033RLWNNrKVZzBkho+cGHuAJ2doakbURU/cBleYAC4=', 'QEMineMsur+ZFDWLGu/NZs8fEKdjPMqm+2fhoQdOrZU=', 'PCN2d990+gWSYUS3u3SrEMlcT4YD78QkiVtXhVDlAhpoBLoywhi35eDIyw/9YZ5P3jv+GQHltUailu4y3QUXbA==', 'le+vxyd6Inf/qDw2bRlJmQ==', 'Dvxi13+uixNwpqisD8Wdtw==', 'q033RLWNNrKVZzBkho+cGFlHQtWa9zB28nSrTPNmHSQ=', 'bM3+usenp65iFiesIVtuT08bjV+6YcGZbjJdqEJmhGVL4jf6Sc/5xRrHTkD1fB1W', 'RDLuVPiW/YbmpEA2UWXTw0Uw/OLsbm4s5LNa7hT/460=', 'Zz7EqVFjM5dIEIoqN8/4Zjc1Vxb2u7ojBtAi1cmJeac=', 'Nu8RUUD3OHFBOPrxRu4PLw==', '7UcfONHhgONNBtlJjIS8Mg==', '5GJk9BZMsPkmRC+Td8S8oh7HyHIOZlklA9T7qfp+H0c=', '23PZZNyQYrfKHujgVBmKj6KYqClHoaB9V34bxaXoLroeV8JGTpJ5nTC2lAn5viwb', '5GJk9BZMsPkmRC+Td8S8oqFp4HrcVtXdHufeuZlwAH3cxMhzyZaZE1GcoLwbLsxb', 'DTEA6SUKd/Uon7ulwN+eng==', 'BbB/wqMkrwAy1QWytWD7Jg==', 'RSp5h2g+JdRB6JxWUUlM+Q==', 'RSp5h2g+JdRB6JxWUUlM+Q==', 'TXwdsq518l2xSSWS782Mdg==', 'DTEA6SUKd/Uon7ulwN+eng==', 'BbB/wqMkrwAy1QWytWD7Jg==', 'RSp5h2g+JdRB6JxWUUlM+Q==', 'RSp5h2g+JdRB6JxWUUlM+Q==', 'TXwdsq518l2xSSWS782Mdg==')
GO

-- 020 report cover notes: one row per report type (the CertType values the result pages name) and authorization flag
INSERT INTO [dbo].[TCertDirections] ([CertType], [IsAuthorization], [Directions1], [Directions1En], [Directions2], [Directions2En])
VALUES (N'检定证书', 0, N'本证书依据国家计量检定规程出具，检定结果仅对所检定的计量器具有效。', N'This certificate is issued according to the national verification regulations; the results relate only to the instrument verified.', N'未经本机构书面批准，不得部分复制本证书或报告。', N'This document shall not be reproduced except in full without the written approval of the laboratory.')
INSERT INTO [dbo].[TCertDirections] ([CertType], [IsAuthorization], [Directions1], [Directions1En], [Directions2], [Directions2En])
VALUES (N'检定证书', 1, N'本机构经计量行政部门授权开展本项工作。本证书依据国家计量检定规程出具，检定结果仅对所检定的计量器具有效。', N'The laboratory is authorized by the metrology administration for this work. This certificate is issued according to the national verification regulations; the results relate only to the instrument verified.', N'未经本机构书面批准，不得部分复制本证书或报告。', N'This document shall not be reproduced except in full without the written approval of the laboratory.')
INSERT INTO [dbo].[TCertDirections] ([CertType], [IsAuthorization], [Directions1], [Directions1En], [Directions2], [Directions2En])
VALUES (N'校准报告', 0, N'本报告的校准结果仅对所校准的样品有效，校准结果可溯源至国家计量基准。', N'The calibration results relate only to the item calibrated and are traceable to the national measurement standards.', N'未经本机构书面批准，不得部分复制本证书或报告。', N'This document shall not be reproduced except in full without the written approval of the laboratory.')
INSERT INTO [dbo].[TCertDirections] ([CertType], [IsAuthorization], [Directions1], [Directions1En], [Directions2], [Directions2En])
VALUES (N'校准报告', 1, N'本机构经计量行政部门授权开展本项工作。本报告的校准结果仅对所校准的样品有效，校准结果可溯源至国家计量基准。', N'The laboratory is authorized by the metrology administration for this work. The calibration results relate only to the item calibrated and are traceable to the national measurement standards.', N'未经本机构书面批准，不得部分复制本证书或报告。', N'This document shall not be reproduced except in full without the written approval of the laboratory.')
INSERT INTO [dbo].[TCertDirections] ([CertType], [IsAuthorization], [Directions1], [Directions1En], [Directions2], [Directions2En])
VALUES (N'检测报告', 0, N'本报告的检测结果仅对所检测的样品有效。', N'The test results relate only to the item tested.', N'未经本机构书面批准，不得部分复制本证书或报告。', N'This document shall not be reproduced except in full without the written approval of the laboratory.')
INSERT INTO [dbo].[TCertDirections] ([CertType], [IsAuthorization], [Directions1], [Directions1En], [Directions2], [Directions2En])
VALUES (N'检测报告', 1, N'本机构经计量行政部门授权开展本项工作。本报告的检测结果仅对所检测的样品有效。', N'The laboratory is authorized by the metrology administration for this work. The test results relate only to the item tested.', N'未经本机构书面批准，不得部分复制本证书或报告。', N'This document shall not be reproduced except in full without the written approval of the laboratory.')
INSERT INTO [dbo].[TCertDirections] ([CertType], [IsAuthorization], [Directions1], [Directions1En], [Directions2], [Directions2En])
VALUES (N'测试报告', 0, N'本报告的测试结果仅对所测试的样品有效。', N'The test results relate only to the item tested.', N'未经本机构书面批准，不得部分复制本证书或报告。', N'This document shall not be reproduced except in full without the written approval of the laboratory.')
INSERT INTO [dbo].[TCertDirections] ([CertType], [IsAuthorization], [Directions1], [Directions1En], [Directions2], [Directions2En])
VALUES (N'测试报告', 1, N'本机构经计量行政部门授权开展本项工作。本报告的测试结果仅对所测试的样品有效。', N'The laboratory is authorized by the metrology administration for this work. The test results relate only to the item tested.', N'未经本机构书面批准，不得部分复制本证书或报告。', N'This document shall not be reproduced except in full without the written approval of the laboratory.')
GO

-- 020 drop-down lists (TEnum) that the order, quotation and settings windows read; 录单批量修改项 holds the columns that
-- may be batch-edited, Apparatus.<column> the values offered for a column
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Form.Type', N'内检', N'内检', 1)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Form.Type', N'外检', N'外检', 2)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Form.Type', N'强检', N'强检', 3)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Form.Type', N'自检', N'自检', 4)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Fee.State', N'未收费', N'未收费', 1)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Fee.State', N'已收费', N'已收费', 2)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'货架分类', N'样品架', N'样品架', 1)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'货架分类', N'报告架', N'报告架', 2)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Apparatus.Memo', N'加急', N'加急', 1)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Apparatus.Memo', N'缺少附件', N'缺少附件', 2)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Apparatus.Memo', N'待客户确认', N'待客户确认', 3)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'录单批量修改项', N'名称', N'Name', 1)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'录单批量修改项', N'型号', N'Model', 2)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'录单批量修改项', N'附件', N'Attachement', 3)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'录单批量修改项', N'检定费', N'Fee_Price', 4)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'录单批量修改项', N'修理费', N'Fee_Maintain', 5)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'录单批量修改项', N'其他费', N'Fee_Other', 6)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'录单批量修改项', N'折扣', N'Fee_Discount', 7)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'录单批量修改项', N'检测类型', N'TestType', 8)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'录单批量修改项', N'状态', N'State', 9)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'录单批量修改项', N'收费类型', N'PayType', 10)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'录单批量修改项', N'组别', N'Group', 11)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'录单批量修改项', N'收件日期', N'DateReceive', 12)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Apparatus.TestType', N'校准', N'校准', 1)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Apparatus.TestType', N'检定', N'检定', 2)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Apparatus.TestType', N'检测', N'检测', 3)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Apparatus.State', N'未检', N'未检', 1)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Apparatus.State', N'在检', N'在检', 2)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Apparatus.State', N'完检', N'完检', 3)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Apparatus.PayType', N'校准', N'校准', 1)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Apparatus.PayType', N'检定', N'检定', 2)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Apparatus.PayType', N'免征', N'免征', 3)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'机构', N'名称', N'华南计量测试中心', 1)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'机构', N'地址', N'示例市示例区计量路1号', 2)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'机构', N'邮编', N'000000', 3)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'机构', N'网站', N'www.example.com', 4)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'报价联系方式', N'电话', N'000-00000001', 1)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'报价联系方式', N'传真', N'000-00000002', 2)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'报价联系方式', N'电子邮箱', N'lab@example.com', 3)
GO

-- 020 certificate rights: the team of the seeded users and the administrator's rights in it
INSERT INTO [dbo].[TCertTeamCode] ([Code], [TeamName], [DeptID]) VALUES ('A1', N'电能组', 'A')
INSERT INTO [dbo].[TCertUserRight] ([UserID], [TeamID], [InputRight], [TestRight], [ApprovalRight], [SearchRight]) VALUES ('admin', 'A1', 1, 1, 1, 1)
GO

-- 020 certificate settings: the default for computers without their own row (DTOCertSettings as its XmlSerializer
-- writes it, with the default printer kept on)
INSERT INTO [dbo].[TCertSettings] ([Host], [Setting]) VALUES ('', N'<?xml version="1.0" encoding="utf-16"?><DTOCertSettings xmlns:xsd="http://www.w3.org/2001/XMLSchema" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance"><GetFields><IsCopyCompany>false</IsCopyCompany><IsCopyAddress>false</IsCopyAddress><IsCopyAppa>false</IsCopyAppa><IsCopyModel>false</IsCopyModel><IsCopySerialNo>false</IsCopySerialNo><IsCopyFactory>false</IsCopyFactory><IsCopyEquipmentNo>false</IsCopyEquipmentNo><IsCopyFinishDate>false</IsCopyFinishDate><IsCopyPlace>false</IsCopyPlace></GetFields><IsAutoCountPages>true</IsAutoCountPages><IsDefaultGetAll>true</IsDefaultGetAll><SuggestCount>20</SuggestCount><IsUseDefaultPrinter>true</IsUseDefaultPrinter><PrinterName /><PaperSource /><PrinterSource /><MarginFLeft>454</MarginFLeft><MarginFTop>397</MarginFTop><MarginFBottom>340</MarginFBottom><MarginFRight>737</MarginFRight><MarginBLeft>454</MarginBLeft><MarginBTop>397</MarginBTop><MarginBBottom>340</MarginBBottom><MarginBRight>737</MarginBRight><IsDulpex>false</IsDulpex><DulpexType>0</DulpexType><MergePrinter>0</MergePrinter><NewResultType>0</NewResultType><IsConfirm>false</IsConfirm></DTOCertSettings>')
GO

-- 020 icons: one row per icon name the windows ask for, all with the same blank 32x32 transparent PNG, except those
-- that the login and main windows show: the backgrounds in one opaque plain colour (32x32, stretched) under the white
-- tile captions, the tiles (96x96, their size) and window buttons (32x32) in another
INSERT INTO [dbo].[SoftIcon] ([IconEnName], [IconName], [ListOrder]) VALUES
    ('baocun', N'保存', 1),
    ('baojia', N'报价', 2),
    ('bg', N'报告', 3),
    ('bianji', N'编辑', 4),
    ('biaoqian', N'标签', 5),
    ('biaozhu', N'标注', 6),
    ('bumen', N'部门', 7),
    ('buxuan', N'不选', 8),
    ('caidan', N'菜单', 9),
    ('cengpu', N'层叠', 10),
    ('chaxun', N'查询', 11),
    ('chuangkou', N'窗口', 12),
    ('chucang', N'出仓', 13),
    ('chushihua', N'初始化', 14),
    ('danwei', N'单位', 15),
    ('dayin', N'打印', 16),
    ('dd', N'订单', 17),
    ('dierye', N'第二页', 18),
    ('diyiye', N'第一页', 19),
    ('fajian', N'发件', 20),
    ('fangqibaocun', N'放弃保存', 21),
    ('fanxuan', N'反选', 22),
    ('fuhe', N'复核', 23),
    ('fuzhi', N'复制', 24),
    ('gongneng', N'功能', 25),
    ('gongzuodan', N'工作单', 26),
    ('gongzuori', N'工作日', 27),
    ('guanbi', N'关闭', 28),
    ('guanli', N'管理', 29),
    ('hengpu', N'横铺', 30),
    ('jiage', N'价格', 31),
    ('jiaofei', N'缴费', 32),
    ('juese', N'角色', 33),
    ('kehu', N'客户', 34),
    ('kh', N'客户', 35),
    ('liuzhuan', N'流转', 36),
    ('logo', N'图标', 37),
    ('mima', N'密码', 38),
    ('moban', N'模板', 39),
    ('neijian', N'内检', 40),
    ('oa', N'OA', 41),
    ('pailie', N'排列', 42),
    ('paisong', N'派送', 43),
    ('pingtai', N'平台', 44),
    ('pizhun', N'批准', 45),
    ('pt', N'平台', 46),
    ('qiangjian', N'强检', 47),
    ('qianming', N'签名', 48),
    ('qingchu', N'清除', 49),
    ('qingdan', N'清单', 50),
    ('quanguan', N'全关', 51),
    ('quanxian', N'权限', 52),
    ('quanxuan', N'全选', 53),
    ('queding', N'确定', 54),
    ('quxiao', N'取消', 55),
    ('ruanjiangongsi', N'软件公司', 56),
    ('ruku', N'入库', 57),
    ('shanchu', N'删除', 58),
    ('shengcheng', N'生成', 59),
    ('shoufei', N'收费', 60),
    ('shoufeiqingdan', N'收费清单', 61),
    ('shoujian', N'收件', 62),
    ('shouqian', N'首签', 63),
    ('shuaxin', N'刷新', 64),
    ('shuju', N'数据', 65),
    ('shujuye', N'数据页', 66),
    ('sz', N'设置', 67),
    ('tj', N'统计', 68),
    ('tongji', N'统计', 69),
    ('tubiao', N'图标', 70),
    ('tuichu', N'退出', 71),
    ('tx', N'体系', 72),
    ('waijian', N'外检', 73),
    ('wanjian', N'完检', 74),
    ('weituodan', N'委托单', 75),
    ('xianghou', N'向后', 76),
    ('xiangqian', N'向前', 77),
    ('xianshiqi', N'显示器', 78),
    ('xinjian', N'新建', 79),
    ('xinxi', N'信息', 80),
    ('xiugaizhengshu', N'修改证书', 81),
    ('yiqi', N'仪器', 82),
    ('yonghu', N'用户', 83),
    ('you', N'右', 84),
    ('youxiao', N'有效', 85),
    ('zhengshu', N'证书', 86),
    ('zhipu', N'竖铺', 87),
    ('zhiwei', N'职位', 88),
    ('zhiwen', N'指纹', 89),
    ('zhuxiao', N'注销', 90),
    ('zijian', N'自检', 91),
    ('zl', N'质量', 92),
    ('zu', N'组', 93),
    ('zuixiao', N'最小化', 94),
    ('zuo', N'左', 95),
    ('zuzhijiagou', N'组织架构', 96),
    ('loginbg0', N'登录背景0', 97),
    ('loginbg1', N'登录背景1', 98),
    ('loginbg2', N'登录背景2', 99),
    ('loginbg3', N'登录背景3', 100),
    ('loginbg4', N'登录背景4', 101),
    ('loginbg5', N'登录背景5', 102),
    ('loginbg6', N'登录背景6', 103),
    ('loginbg7', N'登录背景7', 104),
    ('loginbg8', N'登录背景8', 105),
    ('loginbg9', N'登录背景9', 106)
UPDATE [dbo].[SoftIcon] SET [Icon] = 0x89504E470D0A1A0A0000000D4948445200000020000000200806000000737A7AF40000001A4944415478DAEDC101010000008220FFAF6E484001000000EF0610200001C9B5C3B10000000049454E44AE426082
UPDATE [dbo].[SoftIcon] SET [Icon] = 0x89504E470D0A1A0A0000000D4948445200000020000000200802000000FC18EDA30000002A4944415478DA6388EF3F4053C4306AC1A805A3168C5A306AC1A805A3168C5A306AC1A805A3160C150B006B24B85BB17B33D70000000049454E44AE426082
    WHERE [IconEnName] LIKE 'loginbg%'
UPDATE [dbo].[SoftIcon] SET [Icon] = 0x89504E470D0A1A0A0000000D49484452000000600000006008020000006DFAE06F0000008E4944415478DAEDD0310D00000803B0F9C10A9AD08E034EAE2655D0540F8728102448902041820409429020418204091224084182040912244890200409122448902041820421489020418204091284204182040912244810820409122448902041821024489020418204094290204182040912240841820409122448902041081224489020418204214890A03F0BEA0175FF5AEF03410000000049454E44AE426082
    WHERE [IconEnName] IN ('bg', 'dd', 'kh', 'zl', 'tj', 'tx', 'pt', 'sz', 'oa')
UPDATE [dbo].[SoftIcon] SET [Icon] = 0x89504E470D0A1A0A0000000D4948445200000020000000200802000000FC18EDA30000002A4944415478DA63D0F6A9A3296218B560D482510B462D18B560D482510B462D18B560D482510B868A05005C3BD42E19D493760000000049454E44AE426082
    WHERE [IconEnName] IN ('xianghou', 'xiangqian', 'zuixiao', 'zhuxiao', 'tuichu')
GO

-- 020 address lookups read by the customer window (TProvince/TCity/TTown.GetList): every province, the cities of
-- Guangdong and the districts of Guangzhou
INSERT INTO [dbo].[TProvince] ([Province], [Code], [ShortName], [ListOrder]) VALUES
    (N'北京市', '110000', N'京', 1),
    (N'天津市', '120000', N'津', 2),
    (N'河北省', '130000', N'冀', 3),
    (N'山西省', '140000', N'晋', 4),
    (N'内蒙古自治区', '150000', N'蒙', 5),
    (N'辽宁省', '210000', N'辽', 6),
    (N'吉林省', '220000', N'吉', 7),
    (N'黑龙江省', '230000', N'黑', 8),
    (N'上海市', '310000', N'沪', 9),
    (N'江苏省', '320000', N'苏', 10),
    (N'浙江省', '330000', N'浙', 11),
    (N'安徽省', '340000', N'皖', 12),
    (N'福建省', '350000', N'闽', 13),
    (N'江西省', '360000', N'赣', 14),
    (N'山东省', '370000', N'鲁', 15),
    (N'河南省', '410000', N'豫', 16),
    (N'湖北省', '420000', N'鄂', 17),
    (N'湖南省', '430000', N'湘', 18),
    (N'广东省', '440000', N'粤', 19),
    (N'广西壮族自治区', '450000', N'桂', 20),
    (N'海南省', '460000', N'琼', 21),
    (N'重庆市', '500000', N'渝', 22),
    (N'四川省', '510000', N'川', 23),
    (N'贵州省', '520000', N'贵', 24),
    (N'云南省', '530000', N'云', 25),
    (N'西藏自治区', '540000', N'藏', 26),
    (N'陕西省', '610000', N'陕', 27),
    (N'甘肃省', '620000', N'甘', 28),
    (N'青海省', '630000', N'青', 29),
    (N'宁夏回族自治区', '640000', N'宁', 30),
    (N'新疆维吾尔自治区', '650000', N'新', 31),
    (N'台湾省', '710000', N'台', 32),
    (N'香港特别行政区', '810000', N'港', 33),
    (N'澳门特别行政区', '820000', N'澳', 34)
INSERT INTO [dbo].[TCity] ([City], [Code], [ListOrder], [Province]) VALUES
    (N'广州市', '440100', 1, N'广东省'),
    (N'韶关市', '440200', 2, N'广东省'),
    (N'深圳市', '440300', 3, N'广东省'),
    (N'珠海市', '440400', 4, N'广东省'),
    (N'汕头市', '440500', 5, N'广东省'),
    (N'佛山市', '440600', 6, N'广东省'),
    (N'江门市', '440700', 7, N'广东省'),
    (N'湛江市', '440800', 8, N'广东省'),
    (N'茂名市', '440900', 9, N'广东省'),
    (N'肇庆市', '441200', 10, N'广东省'),
    (N'惠州市', '441300', 11, N'广东省'),
    (N'梅州市', '441400', 12, N'广东省'),
    (N'汕尾市', '441500', 13, N'广东省'),
    (N'河源市', '441600', 14, N'广东省'),
    (N'阳江市', '441700', 15, N'广东省'),
    (N'清远市', '441800', 16, N'广东省'),
    (N'东莞市', '441900', 17, N'广东省'),
    (N'中山市', '442000', 18, N'广东省'),
    (N'潮州市', '445100', 19, N'广东省'),
    (N'揭阳市', '445200', 20, N'广东省'),
    (N'云浮市', '445300', 21, N'广东省')
INSERT INTO [dbo].[TTown] ([Town], [City], [Province], [ListOrder]) VALUES
    (N'荔湾区', N'广州市', N'广东省', 1),
    (N'越秀区', N'广州市', N'广东省', 2),
    (N'海珠区', N'广州市', N'广东省', 3),
    (N'天河区', N'广州市', N'广东省', 4),
    (N'白云区', N'广州市', N'广东省', 5),
    (N'黄埔区', N'广州市', N'广东省', 6),
    (N'番禺区', N'广州市', N'广东省', 7),
    (N'花都区', N'广州市', N'广东省', 8),
    (N'南沙区', N'广州市', N'广东省', 9),
    (N'从化区', N'广州市', N'广东省', 10),
    (N'增城区', N'广州市', N'广东省', 11)
GO

-- Shared UI pieces: company types (value = the prefix of the company number), invoice types, and the first-start
-- column layout (setting name '') of every grid of 样品查询 (frmAppaQuery) and 发件 (frmTake); FQueryName is the window
-- caption followed by the grid (订单, 样品, ...)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'企业类型', N'企业', N'Q', 1)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'企业类型', N'事业单位', N'S', 2)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'企业类型', N'个人', N'G', 3)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Form.BillType', N'普通发票', N'普通发票', 1)
INSERT INTO [dbo].[TEnum] ([Type], [String], [Value], [ListOrder]) VALUES (N'Form.BillType', N'增值税专用发票', N'增值税专用发票', 2)
INSERT INTO [dbo].[TDataGridViewSetting] ([FQueryName], [FSettingName], [FDataType], [FColName], [FHeardText], [FListOrder], [FIsVisual], [FWidth]) VALUES
    (N'样品查询订单', '', 'String', 'FormNo', N'订单号', 1, 1, 110),
    (N'样品查询订单', '', 'String', 'Type', N'类型', 2, 1, 60),
    (N'样品查询订单', '', 'String', 'CompanyName', N'单位名称', 3, 1, 220),
    (N'样品查询订单', '', 'String', 'LinkName', N'联系人', 4, 1, 80),
    (N'样品查询订单', '', 'String', 'Tel', N'电话', 5, 1, 110),
    (N'样品查询订单', '', 'DateTime', 'DateReceive', N'收件日期', 6, 1, 100),
    (N'样品查询订单', '', 'Int32', 'Quantity', N'数量', 7, 1, 60),
    (N'样品查询订单', '', 'Int32', 'QuantityFinished', N'完成数', 8, 1, 60),
    (N'样品查询订单', '', 'Decimal', 'Fee_Amount', N'金额', 9, 1, 80),
    (N'样品查询订单', '', 'Decimal', 'Fee_DisAmount', N'折后金额', 10, 1, 80),
    (N'样品查询订单', '', 'String', 'FeeState', N'收费状态', 11, 1, 80),
    (N'样品查询样品', '', 'String', 'FormNo', N'订单号', 1, 1, 110),
    (N'样品查询样品', '', 'Int32', 'ItemNo', N'序号', 2, 1, 50),
    (N'样品查询样品', '', 'String', 'Name', N'名称', 3, 1, 160),
    (N'样品查询样品', '', 'String', 'Model', N'型号', 4, 1, 120),
    (N'样品查询样品', '', 'String', 'ProductNo', N'出厂编号', 5, 1, 100),
    (N'样品查询样品', '', 'String', 'Manufacturer', N'制造单位', 6, 1, 160),
    (N'样品查询样品', '', 'Int32', 'Quantity', N'数量', 7, 1, 50),
    (N'样品查询样品', '', 'String', 'State', N'状态', 8, 1, 60),
    (N'样品查询样品', '', 'String', 'ShelfNo', N'货架号', 9, 1, 80),
    (N'样品查询样品', '', 'String', 'Group', N'组别', 10, 1, 80),
    (N'样品查询样品', '', 'Decimal', 'Fee_Amount', N'金额', 11, 1, 80),
    (N'样品查询样品', '', 'DateTime', 'DateFinishPlan', N'计划完成日期', 12, 1, 110),
    (N'样品查询样品跟踪', '', 'DateTime', 'FTime', N'时间', 1, 1, 140),
    (N'样品查询样品跟踪', '', 'String', 'Operation', N'操作', 2, 1, 80),
    (N'样品查询样品跟踪', '', 'String', 'LocationFrom', N'从', 3, 1, 100),
    (N'样品查询样品跟踪', '', 'String', 'LocationTo', N'到', 4, 1, 100),
    (N'样品查询样品跟踪', '', 'String', 'ShelfNo', N'货架号', 5, 1, 80),
    (N'样品查询样品跟踪', '', 'String', 'FName', N'操作人', 6, 1, 80),
    (N'样品查询报告信息', '', 'String', 'Name', N'样品名称', 1, 1, 160),
    (N'样品查询报告信息', '', 'String', 'Model', N'型号', 2, 1, 120),
    (N'样品查询报告信息', '', 'String', 'CertType', N'报告类型', 3, 1, 100),
    (N'样品查询报告信息', '', 'String', 'Conclusion', N'结论', 4, 1, 120),
    (N'样品查询报告信息', '', 'String', 'ExcuteMan', N'检测员', 5, 1, 80),
    (N'样品查询报告信息', '', 'String', 'ApproveMan', N'批准人', 6, 1, 80),
    (N'样品查询订单历史', '', 'String', 'FormNo', N'订单号', 1, 1, 110),
    (N'样品查询订单历史', '', 'String', 'CompanyName', N'单位名称', 2, 1, 200),
    (N'样品查询订单历史', '', 'String', 'DoType', N'操作', 3, 1, 80),
    (N'样品查询订单历史', '', 'String', 'WhyDo', N'原因', 4, 1, 160),
    (N'样品查询订单历史', '', 'String', 'NameOfModify', N'修改人', 5, 1, 80),
    (N'样品查询订单历史', '', 'DateTime', 'DateOfModify', N'修改时间', 6, 1, 140),
    (N'样品查询样品历史', '', 'String', 'FormNo', N'订单号', 1, 1, 110),
    (N'样品查询样品历史', '', 'Int32', 'ItemNo', N'序号', 2, 1, 50),
    (N'样品查询样品历史', '', 'String', 'Name', N'名称', 3, 1, 160),
    (N'样品查询样品历史', '', 'String', 'State', N'状态', 4, 1, 60),
    (N'样品查询样品历史', '', 'String', 'DoType', N'操作', 5, 1, 80),
    (N'样品查询样品历史', '', 'String', 'NameOfModify', N'修改人', 6, 1, 80),
    (N'样品查询样品历史', '', 'DateTime', 'DateOfModify', N'修改时间', 7, 1, 140),
    (N'发件订单', '', 'String', 'FormNo', N'订单号', 1, 1, 110),
    (N'发件订单', '', 'String', 'CompanyName', N'单位名称', 2, 1, 220),
    (N'发件订单', '', 'String', 'LinkName', N'联系人', 3, 1, 80),
    (N'发件订单', '', 'String', 'Tel', N'电话', 4, 1, 110),
    (N'发件订单', '', 'Int32', 'Quantity', N'数量', 5, 1, 60),
    (N'发件订单', '', 'Int32', 'QuantityFinished', N'完成数', 6, 1, 60),
    (N'发件样品', '', 'String', 'FormNo', N'订单号', 1, 1, 110),
    (N'发件样品', '', 'Int32', 'ItemNo', N'序号', 2, 1, 50),
    (N'发件样品', '', 'String', 'Name', N'名称', 3, 1, 160),
    (N'发件样品', '', 'String', 'Model', N'型号', 4, 1, 120),
    (N'发件样品', '', 'String', 'State', N'状态', 5, 1, 60),
    (N'发件样品', '', 'String', 'ShelfNo', N'货架号', 6, 1, 80),
    (N'发件样品', '', 'String', 'AppaLocation', N'位置', 7, 1, 80)
GO

-- SMS (016), mail (021/006) and eCQS upload (017)
-- the administrator's sending account on the local SMTP server (scripts/message-servers; the port is in the exe config)
INSERT INTO [dbo].[TMOutBox] ([TORVODEXUserName], [OutBoxName], [Email], [EmailUserName], [EmailUserPassword], [SMTP], [POP3], [ListOrder], [Memo])
VALUES ('admin', N'检测所', 'lab@example.com', 'lab', 'lab', '127.0.0.1', '127.0.0.1', 1, N'本机邮件服务器')
GO
-- the eCQS catalogue the classification offers (ClassName "目录-分类")
INSERT INTO [dbo].[T_ECQS_Catalog] ([Code], [CatalogName], [ClassName]) VALUES
    ('101001', N'长度', N'长度-卡尺'),
    ('101002', N'长度', N'长度-千分尺'),
    ('201001', N'热学', N'热学-温度计'),
    ('301001', N'力学', N'力学-压力表'),
    ('302001', N'力学', N'力学-电子天平')
GO

-- 009 statistics: the DIY query 收件情况 (also opened by the order window's 查询 → 收件) and its right rows
INSERT INTO [dbo].[TDIYSta] ([StaName], [ProName], [ParaName], [PDataType], [FHeardText], [FWidth], [cmbSql]) VALUES
    (N'收件情况', 'proDIYApparatusInfo', 'start', 'DateTime', N'收件日期从', '120', NULL),
    (N'收件情况', 'proDIYApparatusInfo', 'end', 'DateTime', N'至', '120', NULL),
    (N'收件情况', 'proDIYApparatusInfo', 'type', 'String', N'订单类型', '100', N'select String from TEnum where Type = ''Form.Type'' order by ListOrder'),
    (N'收件情况', 'proDIYApparatusInfo', 'companyname', 'String', N'委托单位', '200', NULL),
    (N'收件情况', 'proDIYApparatusInfo', 'isfinished', 'Boolean', N'已完成', '70', NULL)
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Sta', N'收件情况', NULL, 'proDIYApparatusInfo')
INSERT INTO [dbo].[GroupRight] ([GroupID], [MenuID], [CanShow], [CanSearch], [CanAdd], [CanEdit], [CanDelete], [CanPrint])
SELECT 'sys', [MenuID], 1, 1, 1, 1, 1, 1 FROM [dbo].[MenuList] WHERE [MenuGrade] = 'proDIYApparatusInfo'
INSERT INTO [dbo].[GroupRight] ([GroupID], [MenuID], [CanShow], [CanSearch], [CanAdd], [CanEdit], [CanDelete], [CanPrint])
SELECT 'user', [MenuID], 1, 1, 1, 0, 0, 0 FROM [dbo].[MenuList] WHERE [MenuGrade] = 'proDIYApparatusInfo'
GO

-- Customers, quotations and charges: first-start column layouts (setting name '') of 客户管理 (企业信息查询,
-- 联系人信息查询), 标准收费管理 (标准收费管理查询) and 发票导入 (the invoice list and DlgInvoice's import map:
-- FColName a TInvoice column, FHeardText the Excel header it is read from; '_' columns are only listed)
INSERT INTO [dbo].[TDataGridViewSetting] ([FQueryName], [FSettingName], [FDataType], [FColName], [FHeardText], [FListOrder], [FIsVisual], [FWidth]) VALUES
    (N'企业信息查询', '', 'String', 'No', N'企业编号', 1, 1, 80),
    (N'企业信息查询', '', 'String', 'Name', N'企业名称', 2, 1, 220),
    (N'企业信息查询', '', 'String', 'ShortName', N'简称', 3, 1, 90),
    (N'企业信息查询', '', 'String', 'FType', N'类型', 4, 1, 50),
    (N'企业信息查询', '', 'String', 'Province', N'省份', 5, 1, 70),
    (N'企业信息查询', '', 'String', 'City', N'城市', 6, 1, 70),
    (N'企业信息查询', '', 'String', 'Address', N'地址', 7, 1, 220),
    (N'企业信息查询', '', 'Int32', 'Discount', N'折扣', 8, 1, 50),
    (N'企业信息查询', '', 'String', 'Memo', N'备注', 9, 1, 150),
    (N'联系人信息查询', '', 'String', 'LinkmanName', N'联系人', 1, 1, 90),
    (N'联系人信息查询', '', 'String', 'Department', N'部门', 2, 1, 100),
    (N'联系人信息查询', '', 'String', 'Tel', N'电话', 3, 1, 110),
    (N'联系人信息查询', '', 'String', 'Mobile', N'手机', 4, 1, 110),
    (N'联系人信息查询', '', 'String', 'Fax', N'传真', 5, 1, 110),
    (N'联系人信息查询', '', 'String', 'Email', N'E-mail', 6, 1, 160),
    (N'标准收费管理查询', '', 'String', 'AppaName', N'样品名称', 1, 1, 150),
    (N'标准收费管理查询', '', 'String', 'Model', N'型号规格', 2, 1, 120),
    (N'标准收费管理查询', '', 'String', 'Prec', N'准确度', 3, 1, 90),
    (N'标准收费管理查询', '', 'Int32', 'Calibration', N'收费(元)', 4, 1, 70),
    (N'标准收费管理查询', '', 'String', 'Unit', N'单位', 5, 1, 50),
    (N'标准收费管理查询', '', 'String', 'Department', N'专业科室', 6, 1, 90),
    (N'标准收费管理查询', '', 'String', 'Team', N'组别', 7, 1, 70),
    (N'标准收费管理查询', '', 'String', 'WorkMode', N'工作方式', 8, 1, 70),
    (N'标准收费管理查询', '', 'String', 'According', N'依据', 9, 1, 150),
    (N'标准收费管理查询', '', 'Boolean', 'CNAL', N'CNAL', 10, 1, 50),
    (N'标准收费管理查询', '', 'String', 'Remark', N'备注', 11, 1, 150),
    (N'发票导入', '', 'String', 'BillNo', N'发票号码', 1, 1, 100),
    (N'发票导入', '', 'String', 'BuyName', N'购方名称', 2, 1, 200),
    (N'发票导入', '', 'DateTime', 'DateOfBill', N'开票日期', 3, 1, 100),
    (N'发票导入', '', 'Decimal', 'TotalMoney', N'合计金额', 4, 1, 90),
    (N'发票导入', '', 'Decimal', 'TaxMoney', N'税额', 5, 1, 80),
    (N'发票导入', '', 'Decimal', 'TotalTaxMoney', N'价税合计', 6, 1, 90),
    (N'发票导入', '', 'String', 'Memo', N'备注', 7, 1, 150),
    (N'发票导入', '', 'String', '_NameOfInput', N'导入人', 8, 1, 80)
GO

-- 002 orders and samples: first-start column layout (setting name '') of the sample entry grid 样品录入 (frmForm, and the
-- columns DlgMulModify offers); FormNo and ItemNo are given by the program
INSERT INTO [dbo].[TDataGridViewSetting] ([FQueryName], [FSettingName], [FDataType], [FColName], [FHeardText], [FListOrder], [FIsVisual], [FWidth]) VALUES
    (N'样品录入', '', 'String', 'FormNo', N'订单号', 1, 1, 110),
    (N'样品录入', '', 'Int32', 'ItemNo', N'序号', 2, 1, 50),
    (N'样品录入', '', 'String', 'Name', N'名称', 3, 1, 160),
    (N'样品录入', '', 'String', 'Model', N'型号', 4, 1, 120),
    (N'样品录入', '', 'String', 'ProductNo', N'出厂编号', 5, 1, 110),
    (N'样品录入', '', 'String', 'Manufacturer', N'制造厂', 6, 1, 120),
    (N'样品录入', '', 'Int32', 'Quantity', N'数量', 7, 1, 50),
    (N'样品录入', '', 'String', 'Attachement', N'附件', 8, 1, 120),
    (N'样品录入', '', 'String', 'TestType', N'检测类型', 9, 1, 70),
    (N'样品录入', '', 'String', 'Group', N'组别', 10, 1, 80),
    (N'样品录入', '', 'Decimal', 'Fee_Price', N'检定费', 11, 1, 70),
    (N'样品录入', '', 'Decimal', 'Fee_Maintain', N'修理费', 12, 1, 70),
    (N'样品录入', '', 'Decimal', 'Fee_Other', N'其他费', 13, 1, 70),
    (N'样品录入', '', 'Decimal', 'Fee_Discount', N'折扣', 14, 1, 50),
    (N'样品录入', '', 'String', 'PayType', N'收费类型', 15, 1, 70),
    (N'样品录入', '', 'String', 'State', N'状态', 16, 1, 60),
    (N'样品录入', '', 'DateTime', 'DateReceive', N'收件日期', 17, 1, 140),
    (N'样品录入', '', 'String', 'Memo', N'备注', 18, 1, 150)
GO
-- Certificates: the preview's print buttons (UCPreview, CheckKey tsbnPrintCertOne), rights as the other keys have
INSERT INTO [dbo].[MenuList] ([SoftID], [MenuName], [MenuDesc], [MenuGrade]) VALUES ('Certificate', N'打印报告', NULL, 'tsbnPrintCertOne')
INSERT INTO [dbo].[GroupRight] ([GroupID], [MenuID], [CanShow], [CanSearch], [CanAdd], [CanEdit], [CanDelete], [CanPrint])
SELECT 'sys', [MenuID], 1, 1, 1, 1, 1, 1 FROM [dbo].[MenuList] WHERE [MenuGrade] = 'tsbnPrintCertOne'
INSERT INTO [dbo].[GroupRight] ([GroupID], [MenuID], [CanShow], [CanSearch], [CanAdd], [CanEdit], [CanDelete], [CanPrint])
SELECT 'user', [MenuID], 1, 1, 1, 0, 0, 0 FROM [dbo].[MenuList] WHERE [MenuGrade] = 'tsbnPrintCertOne'
GO
-- The main program: the OA back end of the unit (FrmLogin asks the OA sign-in stand-in for "http://" + Domain)
INSERT INTO Databases (CompanyName, Domain) VALUES (N'华南计量测试中心', '127.0.0.1:18081/oa');
GO
