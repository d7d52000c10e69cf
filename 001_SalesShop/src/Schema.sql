-- Base tables (filled by the data-layer work)
GO
CREATE TABLE [dbo].[Income_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[dt] [date] NULL,[cat] [nvarchar](max) NULL,[des] [nvarchar](max) NULL,[amount] [float] NULL)
GO
CREATE TABLE [dbo].[InCat_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[cat] [nvarchar](max) NULL)
GO
CREATE TABLE [dbo].[OutGoCat_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[cat] [nvarchar](max) NULL)
GO
CREATE TABLE [dbo].[StockAgent_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[agentname] [nvarchar](max) NULL)
GO
CREATE TABLE [dbo].[StockDetails_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NULL,[dt] [date] NULL,[agentname] [nvarchar](max) NULL,[invoiceno] [nvarchar](max) NULL,[productname] [nvarchar](max) NULL,[qty] [float] NULL,[unitprice] [float] NULL,[amount] [float] NULL)
GO
CREATE TABLE [dbo].[DummyPurchase_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[invoiceno] [nvarchar](max) NULL,[agentname] [nvarchar](max) NULL,[dt] [date] NULL,[productname] [nvarchar](max) NULL,[qty] [float] NULL,[rate] [float] NULL,[amount] [float] NULL)
