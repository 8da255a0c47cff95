-- Catalogue schema: the 13 tables of Lanvaria.Access, one column per Model property.
-- Runs on SQLite (sqlite3 catalogue.db < schema.sql) and on an Access file through OleDb.

CREATE TABLE TBLCATEGORY (
	I_Category_ID INTEGER NOT NULL,
	VC_Catetory_Name VARCHAR(255),
	VC_Remark VARCHAR(255),
	DT_Create_Date DATETIME,
	PRIMARY KEY (I_Category_ID)
);

CREATE TABLE TBLCITY (
	I_City_ID INTEGER NOT NULL,
	VC_City_Name VARCHAR(255),
	I_Province_ID INTEGER,
	I_Country_ID INTEGER,
	PRIMARY KEY (I_City_ID)
);

CREATE TABLE TBLCOLOR (
	I_Color_ID INTEGER NOT NULL,
	I_ELEMENT_ID INTEGER,
	I_R INTEGER,
	I_G INTEGER,
	I_B INTEGER,
	VC_Color_Name VARCHAR(255),
	PRIMARY KEY (I_Color_ID)
);

CREATE TABLE TBLCOUNTRY (
	I_Country_ID INTEGER NOT NULL,
	VC_Country_Name VARCHAR(255),
	PRIMARY KEY (I_Country_ID)
);

CREATE TABLE TBLPROVINCE (
	I_Province_ID INTEGER NOT NULL,
	VC_Province_Name VARCHAR(255),
	I_Country_ID INTEGER,
	PRIMARY KEY (I_Province_ID)
);

CREATE TABLE TBLTHEME (
	I_Theme_ID INTEGER NOT NULL,
	VC_Theme_Name VARCHAR(255),
	PRIMARY KEY (I_Theme_ID)
);

CREATE TABLE TBLELEMENT (
	I_Element_ID VARCHAR(255) NOT NULL,
	VC_Element_Name VARCHAR(255),
	VX_ThumbImage VARCHAR(255),
	VC_Image VARCHAR(255),
	I_Property INTEGER,
	VC_Resolution_Max VARCHAR(255),
	VC_Resolution_Thumb VARCHAR(255),
	I_Operate_Method INTEGER,
	I_Default_R INTEGER,
	I_Default_G INTEGER,
	I_Default_B INTEGER,
	I_Default_A INTEGER,
	I_Default_X INTEGER,
	I_Default_Y INTEGER,
	VC_Element_Context LONGTEXT,
	I_SubCategory_ID VARCHAR(255),
	DT_Release_date DATETIME,
	PRIMARY KEY (I_Element_ID)
);

CREATE TABLE TBLTEMPLATE (
	I_Template_ID VARCHAR(255) NOT NULL,
	I_Template_Name VARCHAR(255),
	I_Image_Qty INTEGER,
	VC_Preview_Image VARCHAR(255),
	XML_Product LONGTEXT,
	B_EnabelView INTEGER,
	I_SubCategory_ID VARCHAR(255),
	VC_ImageThumb_Path VARCHAR(255),
	I_TemplateSize_X INTEGER,
	I_TemplateSize_Y INTEGER,
	PRIMARY KEY (I_Template_ID)
);

CREATE TABLE TBLSERVICE (
	I_Service_ID INTEGER NOT NULL,
	I_Service_Name VARCHAR(255),
	I_real INTEGER,
	I_ifMusic INTEGER,
	PRIMARY KEY (I_Service_ID)
);

CREATE TABLE TBLSUBCATEGORY (
	I_SubCategory_ID VARCHAR(255) NOT NULL,
	VC_SubCategory_Name VARCHAR(255),
	Vc_Template_Set_Category_ID VARCHAR(255),
	DT_Create_Date DATETIME,
	DT_Update_Date DATETIME,
	PRIMARY KEY (I_SubCategory_ID)
);

CREATE TABLE TBLTEMPLATE_SET (
	I_Template_Set_ID VARCHAR(255) NOT NULL,
	I_WebProduct_Id INTEGER,
	VC_Set_Name VARCHAR(255),
	I_Template_Set_Category_ID VARCHAR(255),
	I_ImageTotal INTEGER,
	VC_Set_Preview_Image VARCHAR(255),
	I_Template_Set_Size_X INTEGER,
	I_Template_Set_Size_Y INTEGER,
	PRIMARY KEY (I_Template_Set_ID)
);

CREATE TABLE TBLTEMPLATE_SET_CATEGORY (
	I_Template_Set_Category_ID VARCHAR(255) NOT NULL,
	VC_Category_Name VARCHAR(255),
	I_Theme_ID INTEGER,
	I_Service_ID INTEGER,
	I_IsFromServer INTEGER,
	I_ServerGroup_ID INTEGER,
	PRIMARY KEY (I_Template_Set_Category_ID)
);

CREATE TABLE TBLTEMPLATE_SET_DETAIL (
	I_Template_Set_ID VARCHAR(255) NOT NULL,
	I_Template_ID VARCHAR(255) NOT NULL,
	I_Sequence INTEGER,
	VC_Name VARCHAR(255),
	PRIMARY KEY (I_Template_Set_ID, I_Template_ID)
);
