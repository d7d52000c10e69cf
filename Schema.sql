-- The base tables that the program reads and writes but never creates itself, in their plainest
-- working form. Program.ApplySchema() runs a block (separated by a line GO) only when its table is
-- missing; Script.Scripts() and StateScript.StateScripts() run afterwards and add the columns and
-- tables they handle (so the tables they ALTER start here without those columns). Column order
-- follows the code's positional inserts (insert into X values(...)); id is IDENTITY wherever the
-- code leaves it out of them. Seeded: the one role and user a fresh install signs in with
-- (admin / admin, role Admin) and the version row that Script.Scripts() stamps.
GO
CREATE TABLE [dbo].[AgentInfo_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[agentname] [nvarchar](max) NULL,
	[agentid] [nvarchar](max) NULL,
	[mobile] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[Amc_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[serialno] [nvarchar](max) NULL,
	[macid] [nvarchar](max) NULL,
	[dt] [date] NULL,
	[expirydt] [date] NULL,
	[status] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[BarcodeReset_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[dt] [date] NULL
)
GO
CREATE TABLE [dbo].[Category_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[cat] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[CompanyDetails_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[companyname] [nvarchar](max) NULL,
	[address] [nvarchar](max) NULL,
	[contact] [nvarchar](max) NULL,
	[mailid] [nvarchar](max) NULL,
	[website] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[CustomerDetails_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[cusid] [nvarchar](max) NULL,
	[name] [nvarchar](max) NULL,
	[mobile] [nvarchar](max) NULL,
	[points] [float] NULL,
	[visits] [float] NULL,
	[address] [nvarchar](max) NULL,
	[state] [nvarchar](max) NULL,
	[statecode] [nvarchar](max) NULL,
	[email] [nvarchar](max) NULL,
	[dob] [date] NULL,
	[dt] [date] NULL
)
GO
CREATE TABLE [dbo].[DatabasePath_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[storepath] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[GstDetails_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[name] [nvarchar](max) NULL,
	[status] [nvarchar](max) NULL,
	[gst] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[Income_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[dt] [date] NULL,
	[cat] [nvarchar](max) NULL,
	[des] [nvarchar](max) NULL,
	[amount] [float] NULL
)
GO
CREATE TABLE [dbo].[Item_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[name] [nvarchar](max) NULL,
	[barcode] [nvarchar](max) NULL,
	[itemcode] [nvarchar](max) NULL,
	[hsn] [nvarchar](max) NULL,
	[mrp] [float] NULL,
	[puramount] [float] NULL,
	[qty] [float] NULL,
	[perboxqty] [float] NULL,
	[sgstperc] [float] NULL,
	[cgstperc] [float] NULL,
	[cessperc] [float] NULL,
	[rtsaleamount] [float] NULL,
	[rtsaleperc] [float] NULL,
	[rtamount] [float] NULL,
	[cat] [nvarchar](max) NULL,
	[tamil] [nvarchar](max) NULL,
	[status] [nvarchar](max) NULL,
	[supplier] [nvarchar](max) NULL,
	[itemid] [bigint] NULL
)
GO
CREATE TABLE [dbo].[ItemNo_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[sno] [bigint] NULL
)
GO
CREATE TABLE [dbo].[KitchenPrinter_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[type] [nvarchar](max) NULL,[printmode] [nvarchar](max) NULL,[printer] [nvarchar](max) NULL,[count] [nvarchar](max) NULL,[size] [nvarchar](max) NULL)
-- The sales printer (Settings > Printer replaces it): the bill screens print to it, and the start
-- that creates FontSize_tbl takes the shop name's font size from its paper size (16 for A4).
INSERT INTO [dbo].[KitchenPrinter_tbl] ([type], [printmode], [printer], [count], [size]) VALUES (N'Sales', N'', N'PDF', N'1', N'A4')
GO
CREATE TABLE [dbo].[LogReport_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[loguser] [nvarchar](max) NULL,
	[formname] [nvarchar](max) NULL,
	[logdate] [nvarchar](max) NULL,
	[action] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[OutGo_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[dt] [date] NULL,
	[cat] [nvarchar](max) NULL,
	[des] [nvarchar](max) NULL,
	[amount] [float] NULL
)
GO
CREATE TABLE [dbo].[PayType_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[paytype] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[PcSetting_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[pcname] [nvarchar](max) NULL,[machine] [nvarchar](max) NULL,[code] [nvarchar](max) NULL)
GO
CREATE TABLE [dbo].[Permissions_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[status] [nvarchar](max) NULL
)
-- Row 2 is the stock check that the bill screens read before adding a line ('true' lets a line
-- in when the stock holds it); nothing in the program writes these rows.
INSERT INTO [dbo].[Permissions_tbl] ([status]) VALUES (N'false')
INSERT INTO [dbo].[Permissions_tbl] ([status]) VALUES (N'true')
GO
CREATE TABLE [dbo].[Points_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[point] [float] NULL,[amount] [float] NULL)
GO
CREATE TABLE [dbo].[Print_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[salesprinter] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[PrintAdjustment_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[status] [nvarchar](max) NULL,
	[shopxaxis] [float] NULL,
	[areaxaxis] [float] NULL,
	[area2xaxis] [float] NULL,
	[cityxaxis] [float] NULL,
	[contactxaxis] [float] NULL,
	[gstxaxis] [float] NULL
)
-- Settings > Print Details only updates the offsets of the chosen paper size.
INSERT INTO [dbo].[PrintAdjustment_tbl] ([status], [shopxaxis], [areaxaxis], [area2xaxis], [cityxaxis], [contactxaxis], [gstxaxis]) VALUES (N'3Inch', 0, 0, 0, 0, 0, 0)
INSERT INTO [dbo].[PrintAdjustment_tbl] ([status], [shopxaxis], [areaxaxis], [area2xaxis], [cityxaxis], [contactxaxis], [gstxaxis]) VALUES (N'4Inch', 0, 0, 0, 0, 0, 0)
INSERT INTO [dbo].[PrintAdjustment_tbl] ([status], [shopxaxis], [areaxaxis], [area2xaxis], [cityxaxis], [contactxaxis], [gstxaxis]) VALUES (N'A4', 0, 0, 0, 0, 0, 0)
INSERT INTO [dbo].[PrintAdjustment_tbl] ([status], [shopxaxis], [areaxaxis], [area2xaxis], [cityxaxis], [contactxaxis], [gstxaxis]) VALUES (N'A5', 0, 0, 0, 0, 0, 0)
GO
CREATE TABLE [dbo].[PrintInfo_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[shopname] [nvarchar](max) NULL,
	[doorno] [nvarchar](max) NULL,
	[area] [nvarchar](max) NULL,
	[area2] [nvarchar](max) NULL,
	[city] [nvarchar](max) NULL,
	[pincode] [nvarchar](max) NULL,
	[contact] [nvarchar](max) NULL,
	[gstno] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[ProdNo_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[prodno] [bigint] NULL)
insert into ProdNo_tbl values(0)
GO
CREATE TABLE [dbo].[PurchaseDetails_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[serialno] [bigint] NULL,
	[invoiceno] [nvarchar](max) NULL,
	[agentname] [nvarchar](max) NULL,
	[dt] [datetime] NULL,
	[productname] [nvarchar](max) NULL,
	[hsn] [nvarchar](max) NULL,
	[mrp] [float] NULL,
	[qty] [float] NULL,
	[disperc] [float] NULL,
	[disamount] [float] NULL,
	[taxable] [float] NULL,
	[sgstperc] [float] NULL,
	[sgstamount] [float] NULL,
	[cgstperc] [float] NULL,
	[cgstamount] [float] NULL,
	[amount] [float] NULL,
	[cessperc] [float] NULL,
	[cessamount] [float] NULL,
	[igstperc] [float] NULL,
	[igstamount] [float] NULL,
	[salesamount] [float] NULL,
	[itemid] [bigint] NULL,
	[sno] [bigint] NULL,
	[cat] [nvarchar](max) NULL,
	[itemmrp] [float] NULL
)
GO
CREATE TABLE [dbo].[PurchasePayment_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[agentname] [nvarchar](max) NULL,
	[dt] [date] NULL,
	[amount] [float] NULL,
	[details] [nvarchar](max) NULL,
	[notes] [nvarchar](max) NULL,
	[remarks] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[PurchaseRound_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[serialno] [bigint] NULL,
	[dt] [datetime] NULL,
	[agentname] [nvarchar](max) NULL,
	[invoiceno] [nvarchar](max) NULL,
	[itemscount] [bigint] NULL,
	[amount] [float] NULL,
	[finlaldis] [float] NULL,
	[round] [float] NULL,
	[cgst0] [float] NULL,
	[cgst25] [float] NULL,
	[cgst6] [float] NULL,
	[cgst9] [float] NULL,
	[cgst14] [float] NULL,
	[sgst0] [float] NULL,
	[sgst25] [float] NULL,
	[sgst6] [float] NULL,
	[sgst9] [float] NULL,
	[sgst14] [float] NULL,
	[igst0] [float] NULL,
	[igst5] [float] NULL,
	[igst12] [float] NULL,
	[igst18] [float] NULL,
	[igst28] [float] NULL,
	[cess] [float] NULL,
	[totcgst] [float] NULL,
	[totsgst] [float] NULL,
	[totigst] [float] NULL,
	[totcess] [float] NULL,
	[proddis] [float] NULL,
	[taxable] [float] NULL,
	[agentid] [nvarchar](max) NULL,
	[gstmethod] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[PurchaseSerial_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NULL)
insert into PurchaseSerial_tbl values(0)
GO
CREATE TABLE [dbo].[pwd_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[username] [nvarchar](max) NULL,
	[password] [nvarchar](max) NULL,
	[role] [nvarchar](max) NULL
)
INSERT INTO [dbo].[pwd_tbl] ([username], [password], [role]) VALUES (N'admin', N'admin', N'Admin')
GO
CREATE TABLE [dbo].[Resetbillnoyear_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[year] [date] NULL,[resetdt] [date] NULL)
GO
CREATE TABLE [dbo].[RoleSetting_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[role] [nvarchar](max) NULL
)
INSERT INTO [dbo].[RoleSetting_tbl] ([role]) VALUES (N'Admin')
GO
CREATE TABLE [dbo].[SalesDetails_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[serialno] [nvarchar](max) NULL,
	[cusname] [nvarchar](max) NULL,
	[dt] [date] NULL,
	[prodname] [nvarchar](max) NULL,
	[mrp] [float] NULL,
	[unitprc] [float] NULL,
	[qty] [float] NULL,
	[amount] [float] NULL,
	[cgstperc] [float] NULL,
	[cgstamount] [float] NULL,
	[sgstperc] [float] NULL,
	[sgstamount] [float] NULL,
	[taxable] [float] NULL,
	[cessperc] [float] NULL,
	[cessamount] [float] NULL,
	[curdis] [float] NULL,
	[box] [float] NULL,
	[shachet] [float] NULL,
	[igstperc] [float] NULL,
	[igstamount] [float] NULL,
	[disamnt] [float] NULL,
	[prodid] [bigint] NULL,
	[SalesSerialno] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[salesPrintersetting_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[type] [nvarchar](max) NULL,
	[Status] [nvarchar](max) NULL
)
-- The bill screens print a saved bill only while the 'Sales' row says Yes (Settings > Print
-- Details switches it); nothing in the program creates the row.
INSERT INTO [dbo].[salesPrintersetting_tbl] ([type], [Status]) VALUES (N'Sales', N'Yes')
-- Script.Scripts()' defaults for a new database, given here so that its branch that inserts them
-- (keyed on the CustomerBalance row) and creates PrintContent_tbl empty is passed over.
INSERT INTO [dbo].[salesPrintersetting_tbl] ([type], [Status]) VALUES (N'CustomerBalance', N'No')
INSERT INTO [dbo].[salesPrintersetting_tbl] ([type], [Status]) VALUES (N'PurchaseReturnPrint', N'Yes')
INSERT INTO [dbo].[salesPrintersetting_tbl] ([type], [Status]) VALUES (N'QuotationPrint', N'Yes')
INSERT INTO [dbo].[salesPrintersetting_tbl] ([type], [Status]) VALUES (N'CustomerAmountChange', N'No')
GO
CREATE TABLE [dbo].[PrintContent_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[printcontent] [nvarchar](max) NULL,[contenttopbottom] [nvarchar](max) NULL,[contentleftcenter] [nvarchar](max) NULL)
-- Settings > Print Details only updates this one row.
INSERT INTO [dbo].[PrintContent_tbl] ([printcontent]) VALUES (NULL)
GO
CREATE TABLE [dbo].[SalesRound_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[serialno] [nvarchar](max) NULL,
	[dt] [date] NULL,
	[cusname] [nvarchar](max) NULL,
	[itemcount] [float] NULL,
	[amount] [float] NULL,
	[discount] [float] NULL,
	[roundoff] [float] NULL,
	[finalamount] [float] NULL,
	[paid] [float] NULL,
	[remaining] [float] NULL,
	[savval] [float] NULL,
	[cuscard] [nvarchar](max) NULL,
	[cashtype] [nvarchar](max) NULL,
	[addres] [nvarchar](max) NULL,
	[state] [nvarchar](max) NULL,
	[statecode] [nvarchar](max) NULL,
	[gstno] [nvarchar](max) NULL,
	[transport] [nvarchar](max) NULL,
	[cgst0] [float] NULL,
	[cgst25] [float] NULL,
	[cgst6] [float] NULL,
	[cgst9] [float] NULL,
	[cgst14] [float] NULL,
	[sgst0] [float] NULL,
	[sgst25] [float] NULL,
	[sgst6] [float] NULL,
	[sgst9] [float] NULL,
	[sgst14] [float] NULL,
	[igst0] [float] NULL,
	[igst5] [float] NULL,
	[igst12] [float] NULL,
	[igst18] [float] NULL,
	[igst28] [float] NULL,
	[cess] [float] NULL,
	[totcgst] [float] NULL,
	[totsgst] [float] NULL,
	[totigst] [float] NULL,
	[taxable] [float] NULL,
	[time] [datetime] NULL,
	[redeem] [float] NULL,
	[SalesSerialno] [nvarchar](max) NULL,
	[Contact] [nvarchar](max) NULL,
	[gstmethod] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[SalesSerial_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NULL)
insert into SalesSerial_tbl values(0)
GO
CREATE TABLE [dbo].[SoftwareVersion_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[software] [nvarchar](max) NULL,
	[version] [nvarchar](max) NULL,
	[versionname] [nvarchar](max) NULL
)
INSERT INTO [dbo].[SoftwareVersion_tbl] ([software], [version], [versionname]) VALUES (NULL, NULL, NULL)
GO
CREATE TABLE [dbo].[StockDetails_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[serialno] [bigint] NULL,
	[dt] [date] NULL,
	[agentname] [nvarchar](max) NULL,
	[invoiceno] [nvarchar](max) NULL,
	[productname] [nvarchar](max) NULL,
	[qty] [float] NULL,
	[unitprice] [float] NULL,
	[amount] [float] NULL
)
GO
CREATE TABLE [dbo].[StockMng_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[serialno] [bigint] NULL,
	[agentname] [nvarchar](max) NULL,
	[dt] [date] NULL,
	[invoiceno] [nvarchar](max) NULL,
	[prodname] [nvarchar](max) NULL,
	[hsn] [nvarchar](max) NULL,
	[mrp] [float] NULL,
	[qty] [float] NULL,
	[curstock] [float] NULL,
	[taxable] [float] NULL,
	[cgstperc] [float] NULL,
	[sgstperc] [float] NULL,
	[cessperc] [float] NULL,
	[igstperc] [float] NULL,
	[barcode] [nvarchar](max) NULL,
	[itemcode] [nvarchar](max) NULL,
	[puramount] [float] NULL,
	[salesamount] [float] NULL,
	[disamount] [float] NULL,
	[printstatus] [nvarchar](max) NULL,
	[itemid] [bigint] NULL,
	[sno] [bigint] NULL,
	[cat] [nvarchar](max) NULL,
	[type] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[StockRound_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[serialno] [bigint] NULL,
	[dt] [datetime] NULL,
	[agentname] [nvarchar](max) NULL,
	[invoiceno] [nvarchar](max) NULL,
	[itemscount] [bigint] NULL,
	[amount] [float] NULL,
	[finlaldis] [float] NULL,
	[round] [float] NULL,
	[cgst0] [float] NULL,
	[cgst25] [float] NULL,
	[cgst6] [float] NULL,
	[cgst9] [float] NULL,
	[cgst14] [float] NULL,
	[sgst0] [float] NULL,
	[sgst25] [float] NULL,
	[sgst6] [float] NULL,
	[sgst9] [float] NULL,
	[sgst14] [float] NULL,
	[igst0] [float] NULL,
	[igst5] [float] NULL,
	[igst12] [float] NULL,
	[igst18] [float] NULL,
	[igst28] [float] NULL,
	[cess] [float] NULL,
	[totcgst] [float] NULL,
	[totsgst] [float] NULL,
	[totigst] [float] NULL,
	[totcess] [float] NULL,
	[proddis] [float] NULL,
	[taxable] [float] NULL,
	[agentid] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[TrailUserRegistration_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[trailid] [nvarchar](max) NULL,
	[fullname] [nvarchar](max) NULL,
	[businessname] [nvarchar](max) NULL,
	[phoneno] [nvarchar](max) NULL,
	[address] [nvarchar](max) NULL,
	[city] [nvarchar](max) NULL,
	[district] [nvarchar](max) NULL,
	[businessgstno] [nvarchar](max) NULL,
	[software] [nvarchar](max) NULL,
	[macid] [nvarchar](max) NULL,
	[installdate] [date] NULL,
	[tarilstartdate] [date] NULL,
	[trailenddate] [date] NULL,
	[trailstatus] [nvarchar](max) NULL,
	[status] [nvarchar](max) NULL,
	[version] [nvarchar](max) NULL,
	[closedate] [date] NULL
)
GO
CREATE TABLE [dbo].[InCat_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[cat] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[OutGoCat_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[cat] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[StockAgent_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[agentname] [nvarchar](max) NULL
)
GO
CREATE TABLE [dbo].[DummyPurchase_tbl](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[invoiceno] [nvarchar](max) NULL,
	[agentname] [nvarchar](max) NULL,
	[dt] [date] NULL,
	[productname] [nvarchar](max) NULL,
	[qty] [float] NULL,
	[rate] [float] NULL,
	[amount] [float] NULL
)
