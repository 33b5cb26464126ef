namespace RepairApartment {
    
    public partial class RepairDataSet : global::System.Data.DataSet {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "RepairDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/RepairDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableEDIZM = new EDIZMDataTable();
            base.Tables.Add(this.tableEDIZM);
            this.tableINVENTORY = new INVENTORYDataTable();
            base.Tables.Add(this.tableINVENTORY);
            this.tableINVENTORYPRODUCT = new INVENTORYPRODUCTDataTable();
            base.Tables.Add(this.tableINVENTORYPRODUCT);
            this.tableKONTRACT = new KONTRACTDataTable();
            base.Tables.Add(this.tableKONTRACT);
            this.tableKONTRACTPRODUCT = new KONTRACTPRODUCTDataTable();
            base.Tables.Add(this.tableKONTRACTPRODUCT);
            this.tableORG = new ORGDataTable();
            base.Tables.Add(this.tableORG);
            this.tablePODRAZD = new PODRAZDDataTable();
            base.Tables.Add(this.tablePODRAZD);
            this.tablePOSTAVSHIK = new POSTAVSHIKDataTable();
            base.Tables.Add(this.tablePOSTAVSHIK);
            this.tableTYPE = new TYPEDataTable();
            base.Tables.Add(this.tableTYPE);
            this.tablePRIHOD = new PRIHODDataTable();
            base.Tables.Add(this.tablePRIHOD);
            this.tablePRIHODPRODUCT = new PRIHODPRODUCTDataTable();
            base.Tables.Add(this.tablePRIHODPRODUCT);
            this.tablePRODUCT = new PRODUCTDataTable();
            base.Tables.Add(this.tablePRODUCT);
            this.tableSVOISTVAPRODUCT = new SVOISTVAPRODUCTDataTable();
            base.Tables.Add(this.tableSVOISTVAPRODUCT);
            this.tableUSERS = new USERSDataTable();
            base.Tables.Add(this.tableUSERS);
            this.tableSALDO = new SALDODataTable();
            base.Tables.Add(this.tableSALDO);
            this.tableCHART = new CHARTDataTable();
            base.Tables.Add(this.tableCHART);
            this.tableORG_FLT = new ORG_FLTDataTable();
            base.Tables.Add(this.tableORG_FLT);
            this.tablePODRAZD_FLT = new PODRAZD_FLTDataTable();
            base.Tables.Add(this.tablePODRAZD_FLT);
            this.tablePOSTAVSHIK_FLT = new POSTAVSHIK_FLTDataTable();
            base.Tables.Add(this.tablePOSTAVSHIK_FLT);
            this.tableKONTRACT_FLT = new KONTRACT_FLTDataTable();
            base.Tables.Add(this.tableKONTRACT_FLT);
            this.tableCLIENT = new CLIENTDataTable();
            base.Tables.Add(this.tableCLIENT);
            this.tableFORMULA = new FORMULADataTable();
            base.Tables.Add(this.tableFORMULA);
            this.tableORDER = new ORDERDataTable();
            base.Tables.Add(this.tableORDER);
            this.tableORDERPER = new ORDERPERDataTable();
            base.Tables.Add(this.tableORDERPER);
            this.tableRASHOD = new RASHODDataTable();
            base.Tables.Add(this.tableRASHOD);
            this.tableRASHODPRODUCT = new RASHODPRODUCTDataTable();
            base.Tables.Add(this.tableRASHODPRODUCT);
            this.tableTASKS = new TASKSDataTable();
            base.Tables.Add(this.tableTASKS);
            this.tableTEMPLATE = new TEMPLATEDataTable();
            base.Tables.Add(this.tableTEMPLATE);
            this.tableTEMPLATEPER = new TEMPLATEPERDataTable();
            base.Tables.Add(this.tableTEMPLATEPER);
            this.tableTEMPLATEPRODUCT = new TEMPLATEPRODUCTDataTable();
            base.Tables.Add(this.tableTEMPLATEPRODUCT);
            this.tableCLIENT_FLT = new CLIENT_FLTDataTable();
            base.Tables.Add(this.tableCLIENT_FLT);
            this.tableCHARTDATE = new CHARTDATEDataTable();
            base.Tables.Add(this.tableCHARTDATE);
            this.tableTEMPLATEWORK = new TEMPLATEWORKDataTable();
            base.Tables.Add(this.tableTEMPLATEWORK);
            this.tableWORK = new WORKDataTable();
            base.Tables.Add(this.tableWORK);
            this.tableRASHODWORK = new RASHODWORKDataTable();
            base.Tables.Add(this.tableRASHODWORK);
            this.tableTYPE_FLT = new TYPE_FLTDataTable();
            base.Tables.Add(this.tableTYPE_FLT);
            this.tableSETTINGS = new SETTINGSDataTable();
            base.Tables.Add(this.tableSETTINGS);
            this.tableTEMPLATESIZES = new TEMPLATESIZESDataTable();
            base.Tables.Add(this.tableTEMPLATESIZES);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_EDIZM_FORMULA", new global::System.Data.DataColumn[] {
                        this.tableFORMULA.FORMULA_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEDIZM.FORMULA_IDColumn});
            this.tableEDIZM.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_INVENTORY_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableINVENTORY.ORG_IDColumn});
            this.tableINVENTORY.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_INVENTORYPRODUCT_INVENTORY", new global::System.Data.DataColumn[] {
                        this.tableINVENTORY.INVENTORY_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableINVENTORYPRODUCT.INVENTORY_IDColumn});
            this.tableINVENTORYPRODUCT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_KONTRACT_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKONTRACT.ORG_IDColumn});
            this.tableKONTRACT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_KONTRACT_POSTAVSHIK", new global::System.Data.DataColumn[] {
                        this.tablePOSTAVSHIK.POSTAVSHIK_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKONTRACT.POSTAVSHIK_IDColumn});
            this.tableKONTRACT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_KONTRACTPRODUCT_KONTRACT", new global::System.Data.DataColumn[] {
                        this.tableKONTRACT.KONTRACT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKONTRACTPRODUCT.KONTRACT_IDColumn});
            this.tableKONTRACTPRODUCT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_PRIHOD_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHOD.ORG_IDColumn});
            this.tablePRIHOD.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_PRIHOD_KONTRACT", new global::System.Data.DataColumn[] {
                        this.tableKONTRACT.KONTRACT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHOD.KONTRACT_IDColumn});
            this.tablePRIHOD.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_PRIHOD_POSTAVSHIK", new global::System.Data.DataColumn[] {
                        this.tablePOSTAVSHIK.POSTAVSHIK_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHOD.POSTAVSHIK_IDColumn});
            this.tablePRIHOD.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_PRIHODPRODUCT_PRIHOD", new global::System.Data.DataColumn[] {
                        this.tablePRIHOD.PRIHOD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHODPRODUCT.PRIHOD_IDColumn});
            this.tablePRIHODPRODUCT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_EDIZM_SVOISTVAPRODUCT", new global::System.Data.DataColumn[] {
                        this.tableEDIZM.EDIZM_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableSVOISTVAPRODUCT.EDIZM_IDColumn});
            this.tableSVOISTVAPRODUCT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_PRODUCT_SVOISTVAPRODUCT", new global::System.Data.DataColumn[] {
                        this.tablePRODUCT.PRODUCT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableSVOISTVAPRODUCT.PRODUCT_IDColumn});
            this.tableSVOISTVAPRODUCT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ORDER_CLIENT", new global::System.Data.DataColumn[] {
                        this.tableCLIENT.CLIENT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDER.CLIENT_IDColumn});
            this.tableORDER.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ORDER_PODRAZD", new global::System.Data.DataColumn[] {
                        this.tablePODRAZD.PODRAZD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDER.PODRAZD_IDColumn});
            this.tableORDER.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ORDER_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDER.ORG_IDColumn});
            this.tableORDER.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ORDERPER_PODRAZD", new global::System.Data.DataColumn[] {
                        this.tablePODRAZD.PODRAZD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDERPER.PODRAZD_IDColumn});
            this.tableORDERPER.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ORDERPER_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDERPER.ORG_IDColumn});
            this.tableORDERPER.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_RASHOD_ORDER", new global::System.Data.DataColumn[] {
                        this.tableORDER.ORDER_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHOD.ORDER_IDColumn});
            this.tableRASHOD.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_RASHOD_TYPE", new global::System.Data.DataColumn[] {
                        this.tableTYPE.TYPE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHOD.TYPE_IDColumn});
            this.tableRASHOD.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_RASHODPRODUCT_RASHOD", new global::System.Data.DataColumn[] {
                        this.tableRASHOD.RASHOD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHODPRODUCT.RASHOD_IDColumn});
            this.tableRASHODPRODUCT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_TEMPLATE_PODRAZD", new global::System.Data.DataColumn[] {
                        this.tablePODRAZD.PODRAZD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATE.PODRAZD_IDColumn});
            this.tableTEMPLATE.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_TEMPLATEPER_ORDERPER", new global::System.Data.DataColumn[] {
                        this.tableORDERPER.ORDERPER_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEPER.ORDERPER_IDColumn});
            this.tableTEMPLATEPER.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_TEMPLATEPER_TYPE", new global::System.Data.DataColumn[] {
                        this.tableTYPE.TYPE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEPER.TYPE_IDColumn});
            this.tableTEMPLATEPER.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_TEMPLATE_TEMPLATEPRODUCT", new global::System.Data.DataColumn[] {
                        this.tableTEMPLATE.TEMPLATE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEPRODUCT.TEMPLATE_IDColumn});
            this.tableTEMPLATEPRODUCT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_TEMPLATEWORK_TEMPLATES", new global::System.Data.DataColumn[] {
                        this.tableTEMPLATE.TEMPLATE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEWORK.TEMPLATE_IDColumn});
            this.tableTEMPLATEWORK.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_TEMPLATEWORK_WORK", new global::System.Data.DataColumn[] {
                        this.tableWORK.WORK_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEWORK.WORK_IDColumn});
            this.tableTEMPLATEWORK.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_RASHODWORK_RASHOD", new global::System.Data.DataColumn[] {
                        this.tableRASHOD.RASHOD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHODWORK.RASHOD_IDColumn});
            this.tableRASHODWORK.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_RASHODWORK_WORK", new global::System.Data.DataColumn[] {
                        this.tableWORK.WORK_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHODWORK.WORK_IDColumn});
            this.tableRASHODWORK.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_TEMPLATE_TEMPLATESIZES", new global::System.Data.DataColumn[] {
                        this.tableTEMPLATE.TEMPLATE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATESIZES.TEMPLATE_IDColumn});
            this.tableTEMPLATESIZES.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationFK_EDIZM_FORMULA = new global::System.Data.DataRelation("FK_EDIZM_FORMULA", new global::System.Data.DataColumn[] {
                        this.tableFORMULA.FORMULA_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEDIZM.FORMULA_IDColumn}, false);
            this.Relations.Add(this.relationFK_EDIZM_FORMULA);
            this.relationFK_INVENTORYPRODUCT_INVENTORY = new global::System.Data.DataRelation("FK_INVENTORYPRODUCT_INVENTORY", new global::System.Data.DataColumn[] {
                        this.tableINVENTORY.INVENTORY_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableINVENTORYPRODUCT.INVENTORY_IDColumn}, false);
            this.Relations.Add(this.relationFK_INVENTORYPRODUCT_INVENTORY);
            this.relationFK_KONTRACTPRODUCT_KONTRACT = new global::System.Data.DataRelation("FK_KONTRACTPRODUCT_KONTRACT", new global::System.Data.DataColumn[] {
                        this.tableKONTRACT.KONTRACT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKONTRACTPRODUCT.KONTRACT_IDColumn}, false);
            this.Relations.Add(this.relationFK_KONTRACTPRODUCT_KONTRACT);
            this.relationFK_KONTRACT_ORG = new global::System.Data.DataRelation("FK_KONTRACT_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKONTRACT.ORG_IDColumn}, false);
            this.relationFK_KONTRACT_ORG.Nested = true;
            this.Relations.Add(this.relationFK_KONTRACT_ORG);
            this.relationFK_KONTRACT_POSTAVSHIK = new global::System.Data.DataRelation("FK_KONTRACT_POSTAVSHIK", new global::System.Data.DataColumn[] {
                        this.tablePOSTAVSHIK.POSTAVSHIK_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKONTRACT.POSTAVSHIK_IDColumn}, false);
            this.Relations.Add(this.relationFK_KONTRACT_POSTAVSHIK);
            this.relationFK_PRIHOD_ORG = new global::System.Data.DataRelation("FK_PRIHOD_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHOD.ORG_IDColumn}, false);
            this.relationFK_PRIHOD_ORG.Nested = true;
            this.Relations.Add(this.relationFK_PRIHOD_ORG);
            this.relationFK_PRIHOD_KONTRACT = new global::System.Data.DataRelation("FK_PRIHOD_KONTRACT", new global::System.Data.DataColumn[] {
                        this.tableKONTRACT.KONTRACT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHOD.KONTRACT_IDColumn}, false);
            this.Relations.Add(this.relationFK_PRIHOD_KONTRACT);
            this.relationFK_PRIHOD_POSTAVSHIK = new global::System.Data.DataRelation("FK_PRIHOD_POSTAVSHIK", new global::System.Data.DataColumn[] {
                        this.tablePOSTAVSHIK.POSTAVSHIK_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHOD.POSTAVSHIK_IDColumn}, false);
            this.Relations.Add(this.relationFK_PRIHOD_POSTAVSHIK);
            this.relationFK_INVENTORY_ORG = new global::System.Data.DataRelation("FK_INVENTORY_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableINVENTORY.ORG_IDColumn}, false);
            this.relationFK_INVENTORY_ORG.Nested = true;
            this.Relations.Add(this.relationFK_INVENTORY_ORG);
            this.relationFK_PRIHODPRODUCT_PRIHOD = new global::System.Data.DataRelation("FK_PRIHODPRODUCT_PRIHOD", new global::System.Data.DataColumn[] {
                        this.tablePRIHOD.PRIHOD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHODPRODUCT.PRIHOD_IDColumn}, false);
            this.Relations.Add(this.relationFK_PRIHODPRODUCT_PRIHOD);
            this.relationFK_EDIZM_SVOISTVAPRODUCT = new global::System.Data.DataRelation("FK_EDIZM_SVOISTVAPRODUCT", new global::System.Data.DataColumn[] {
                        this.tableEDIZM.EDIZM_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableSVOISTVAPRODUCT.EDIZM_IDColumn}, false);
            this.Relations.Add(this.relationFK_EDIZM_SVOISTVAPRODUCT);
            this.relationFK_PRODUCT_SVOISTVAPRODUCT = new global::System.Data.DataRelation("FK_PRODUCT_SVOISTVAPRODUCT", new global::System.Data.DataColumn[] {
                        this.tablePRODUCT.PRODUCT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableSVOISTVAPRODUCT.PRODUCT_IDColumn}, false);
            this.Relations.Add(this.relationFK_PRODUCT_SVOISTVAPRODUCT);
            this.relationFK_ORDER_CLIENT = new global::System.Data.DataRelation("FK_ORDER_CLIENT", new global::System.Data.DataColumn[] {
                        this.tableCLIENT.CLIENT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDER.CLIENT_IDColumn}, false);
            this.Relations.Add(this.relationFK_ORDER_CLIENT);
            this.relationFK_ORDER_PODRAZD = new global::System.Data.DataRelation("FK_ORDER_PODRAZD", new global::System.Data.DataColumn[] {
                        this.tablePODRAZD.PODRAZD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDER.PODRAZD_IDColumn}, false);
            this.Relations.Add(this.relationFK_ORDER_PODRAZD);
            this.relationFK_ORDER_ORG = new global::System.Data.DataRelation("FK_ORDER_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDER.ORG_IDColumn}, false);
            this.Relations.Add(this.relationFK_ORDER_ORG);
            this.relationFK_ORDERPER_PODRAZD = new global::System.Data.DataRelation("FK_ORDERPER_PODRAZD", new global::System.Data.DataColumn[] {
                        this.tablePODRAZD.PODRAZD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDERPER.PODRAZD_IDColumn}, false);
            this.Relations.Add(this.relationFK_ORDERPER_PODRAZD);
            this.relationFK_ORDERPER_ORG = new global::System.Data.DataRelation("FK_ORDERPER_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDERPER.ORG_IDColumn}, false);
            this.Relations.Add(this.relationFK_ORDERPER_ORG);
            this.relationFK_RASHOD_ORDER = new global::System.Data.DataRelation("FK_RASHOD_ORDER", new global::System.Data.DataColumn[] {
                        this.tableORDER.ORDER_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHOD.ORDER_IDColumn}, false);
            this.Relations.Add(this.relationFK_RASHOD_ORDER);
            this.relationFK_RASHOD_TYPE = new global::System.Data.DataRelation("FK_RASHOD_TYPE", new global::System.Data.DataColumn[] {
                        this.tableTYPE.TYPE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHOD.TYPE_IDColumn}, false);
            this.Relations.Add(this.relationFK_RASHOD_TYPE);
            this.relationFK_RASHODPRODUCT_RASHOD = new global::System.Data.DataRelation("FK_RASHODPRODUCT_RASHOD", new global::System.Data.DataColumn[] {
                        this.tableRASHOD.RASHOD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHODPRODUCT.RASHOD_IDColumn}, false);
            this.Relations.Add(this.relationFK_RASHODPRODUCT_RASHOD);
            this.relationFK_TEMPLATE_PODRAZD = new global::System.Data.DataRelation("FK_TEMPLATE_PODRAZD", new global::System.Data.DataColumn[] {
                        this.tablePODRAZD.PODRAZD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATE.PODRAZD_IDColumn}, false);
            this.Relations.Add(this.relationFK_TEMPLATE_PODRAZD);
            this.relationFK_TEMPLATEPER_ORDERPER = new global::System.Data.DataRelation("FK_TEMPLATEPER_ORDERPER", new global::System.Data.DataColumn[] {
                        this.tableORDERPER.ORDERPER_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEPER.ORDERPER_IDColumn}, false);
            this.Relations.Add(this.relationFK_TEMPLATEPER_ORDERPER);
            this.relationFK_TEMPLATEPER_TYPE = new global::System.Data.DataRelation("FK_TEMPLATEPER_TYPE", new global::System.Data.DataColumn[] {
                        this.tableTYPE.TYPE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEPER.TYPE_IDColumn}, false);
            this.Relations.Add(this.relationFK_TEMPLATEPER_TYPE);
            this.relationFK_TEMPLATEPRODUCT_TEMPLATE = new global::System.Data.DataRelation("FK_TEMPLATEPRODUCT_TEMPLATE", new global::System.Data.DataColumn[] {
                        this.tableTEMPLATE.TEMPLATE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEPRODUCT.TEMPLATE_IDColumn}, false);
            this.Relations.Add(this.relationFK_TEMPLATEPRODUCT_TEMPLATE);
            this.relationFK_TEMPLATE_TEMPLATESIZES = new global::System.Data.DataRelation("FK_TEMPLATE_TEMPLATESIZES", new global::System.Data.DataColumn[] {
                        this.tableTEMPLATE.TEMPLATE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATESIZES.TEMPLATE_IDColumn}, false);
            this.Relations.Add(this.relationFK_TEMPLATE_TEMPLATESIZES);
            this.relationFK_TEMPLATEWORK_TEMPLATES = new global::System.Data.DataRelation("FK_TEMPLATEWORK_TEMPLATES", new global::System.Data.DataColumn[] {
                        this.tableTEMPLATE.TEMPLATE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEWORK.TEMPLATE_IDColumn}, false);
            this.Relations.Add(this.relationFK_TEMPLATEWORK_TEMPLATES);
            this.relationFK_TEMPLATEWORK_WORK = new global::System.Data.DataRelation("FK_TEMPLATEWORK_WORK", new global::System.Data.DataColumn[] {
                        this.tableWORK.WORK_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEWORK.WORK_IDColumn}, false);
            this.Relations.Add(this.relationFK_TEMPLATEWORK_WORK);
            this.relationFK_RASHODWORK_RASHOD = new global::System.Data.DataRelation("FK_RASHODWORK_RASHOD", new global::System.Data.DataColumn[] {
                        this.tableRASHOD.RASHOD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHODWORK.RASHOD_IDColumn}, false);
            this.Relations.Add(this.relationFK_RASHODWORK_RASHOD);
            this.relationFK_RASHODWORK_WORK = new global::System.Data.DataRelation("FK_RASHODWORK_WORK", new global::System.Data.DataColumn[] {
                        this.tableWORK.WORK_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHODWORK.WORK_IDColumn}, false);
            this.Relations.Add(this.relationFK_RASHODWORK_WORK);
            this.relationFK_INVENTORY_USERS = new global::System.Data.DataRelation("FK_INVENTORY_USERS", new global::System.Data.DataColumn[] {
                        this.tableUSERS.USER_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableINVENTORY.USER_IDColumn}, false);
            this.Relations.Add(this.relationFK_INVENTORY_USERS);
            this.relationFK_INVENTORYPRODUCT_SVOISTVAPRODUCT = new global::System.Data.DataRelation("FK_INVENTORYPRODUCT_SVOISTVAPRODUCT", new global::System.Data.DataColumn[] {
                        this.tableSVOISTVAPRODUCT.SVOISTVAPRODUCT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableINVENTORYPRODUCT.SVOISTVAPRODUCT_IDColumn}, false);
            this.Relations.Add(this.relationFK_INVENTORYPRODUCT_SVOISTVAPRODUCT);
            this.relationFK_KONTRACT_USERS = new global::System.Data.DataRelation("FK_KONTRACT_USERS", new global::System.Data.DataColumn[] {
                        this.tableUSERS.USER_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKONTRACT.USER_IDColumn}, false);
            this.Relations.Add(this.relationFK_KONTRACT_USERS);
            this.relationFK_KONTRACTPRODUCT_SVOISTVAPRODUCT = new global::System.Data.DataRelation("FK_KONTRACTPRODUCT_SVOISTVAPRODUCT", new global::System.Data.DataColumn[] {
                        this.tableSVOISTVAPRODUCT.SVOISTVAPRODUCT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKONTRACTPRODUCT.SVOISTVAPRODUCT_IDColumn}, false);
            this.Relations.Add(this.relationFK_KONTRACTPRODUCT_SVOISTVAPRODUCT);
            this.relationFK_PRIHOD_USERS = new global::System.Data.DataRelation("FK_PRIHOD_USERS", new global::System.Data.DataColumn[] {
                        this.tableUSERS.USER_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHOD.USER_IDColumn}, false);
            this.Relations.Add(this.relationFK_PRIHOD_USERS);
            this.relationFK_PRIHODPRODUCT_SVOISTVAPRODUCT = new global::System.Data.DataRelation("FK_PRIHODPRODUCT_SVOISTVAPRODUCT", new global::System.Data.DataColumn[] {
                        this.tableSVOISTVAPRODUCT.SVOISTVAPRODUCT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHODPRODUCT.SVOISTVAPRODUCT_IDColumn}, false);
            this.Relations.Add(this.relationFK_PRIHODPRODUCT_SVOISTVAPRODUCT);
            this.relationFK_ORDER_USERS = new global::System.Data.DataRelation("FK_ORDER_USERS", new global::System.Data.DataColumn[] {
                        this.tableUSERS.USER_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDER.USER_IDColumn}, false);
            this.Relations.Add(this.relationFK_ORDER_USERS);
            this.relationFK_TASKS_USERS = new global::System.Data.DataRelation("FK_TASKS_USERS", new global::System.Data.DataColumn[] {
                        this.tableUSERS.USER_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTASKS.USER_IDColumn}, false);
            this.Relations.Add(this.relationFK_TASKS_USERS);
            this.relationFK_RASHOD_TEMPLATE = new global::System.Data.DataRelation("FK_RASHOD_TEMPLATE", new global::System.Data.DataColumn[] {
                        this.tableTEMPLATE.TEMPLATE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHOD.TEMPLATE_IDColumn}, false);
            this.Relations.Add(this.relationFK_RASHOD_TEMPLATE);
            this.relationFK_TEMPLATEPER_TEMPLATE = new global::System.Data.DataRelation("FK_TEMPLATEPER_TEMPLATE", new global::System.Data.DataColumn[] {
                        this.tableTEMPLATE.TEMPLATE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEPER.TEMPLATE_IDColumn}, false);
            this.Relations.Add(this.relationFK_TEMPLATEPER_TEMPLATE);
        }
    }
}

#pragma warning restore 1591
