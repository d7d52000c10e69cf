-- Base tables (filled by the data-layer work)
GO
CREATE TABLE [dbo].[Amc_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [nvarchar](max) NULL,[dt] [date] NULL,[expirydt] [date] NULL,[status] [nvarchar](max) NULL,[macid] [nvarchar](max) NULL)
GO
CREATE TABLE [dbo].[TrailUserRegistration_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[trailid] [nvarchar](max) NULL,[fullname] [nvarchar](max) NULL,[businessname] [nvarchar](max) NULL,[phoneno] [nvarchar](max) NULL,[address] [nvarchar](max) NULL,[district] [nvarchar](max) NULL,[city] [nvarchar](max) NULL,[businessgstno] [nvarchar](max) NULL,[software] [nvarchar](max) NULL,[macid] [nvarchar](max) NULL,[installdate] [date] NULL,[trailstatus] [nvarchar](max) NULL)
GO
CREATE TABLE [dbo].[SoftwareVersion_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[software] [nvarchar](max) NULL,[version] [nvarchar](max) NULL,[versionname] [nvarchar](max) NULL)
GO
CREATE TABLE [dbo].[PrintInfo_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[shopname] [nvarchar](max) NULL,[doorno] [nvarchar](max) NULL,[area] [nvarchar](max) NULL,[area2] [nvarchar](max) NULL,[city] [nvarchar](max) NULL,[pincode] [nvarchar](max) NULL,[contact] [nvarchar](max) NULL,[gstno] [nvarchar](max) NULL)
GO
CREATE TABLE [dbo].[PrintAdjustment_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[status] [nvarchar](max) NULL,[shopxaxis] [float] NULL,[areaxaxis] [float] NULL,[area2xaxis] [float] NULL,[cityxaxis] [float] NULL,[contactxaxis] [float] NULL,[gstxaxis] [float] NULL)
GO
CREATE TABLE [dbo].[KitchenPrinter_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[type] [nvarchar](max) NULL,[printmode] [nvarchar](max) NULL,[printer] [nvarchar](max) NULL,[copies] [nvarchar](max) NULL,[size] [nvarchar](max) NULL)
GO
CREATE TABLE [dbo].[salesPrintersetting_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[type] [nvarchar](max) NULL,[Status] [nvarchar](max) NULL)
GO
CREATE TABLE [dbo].[LogReport_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[log] [nvarchar](max) NULL,[form] [nvarchar](max) NULL,[date] [nvarchar](max) NULL,[action] [nvarchar](max) NULL)
GO
CREATE TABLE [dbo].[RoleSetting_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[role] [nvarchar](max) NULL)
GO
CREATE TABLE [dbo].[pwd_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[username] [nvarchar](max) NULL,[password] [nvarchar](max) NULL,[role] [nvarchar](max) NULL)
