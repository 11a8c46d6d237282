/*
 * Brings the connected database up to date and re-validates its constraints through a persistence
 * manager. Pending SQL change scripts and stored-procedure scripts are kept as text in settings
 * stores. Each non-empty script is sent to a server-side upgrade method and blanked when
 * isValidResponse accepts the reply. RunScripts then saves the change-script settings after any
 * script was sent, and RunAddStoredProc saves cStoredProc. The constraint methods log disabled
 * CHECK constraints, then issue commands that re-enable table constraints and check existing rows
 * against them.
 */
#region using...

using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;

#endregion

namespace FrontEnd.Helper_Classes
{
	/// <summary>
	/// Static-only helper that holds no state of its own; all pending work lives in the settings
	/// stores and cStoredProc.
	/// </summary>
	public class cChangeScript
	{
		/// <summary>
		/// Runs three steps in order. It logs disabled CHECK constraints, switches
		/// EnforceConstraints on if it is off, then passes a command that re-enables every
		/// constraint on each user table and checks existing rows against it. Any exception is
		/// logged, and the elapsed time is logged either way.
		/// </summary>
		public static void EnableAllConstraints(PersistenceManager mPersMgr)
		{
			DateTime dtStart = DateTime.Now;
			try
			{
				getDisabledConstraints(mPersMgr);
				cDebug.log_General(string.Format("mPersMgr.EnforceConstraints: {0}", mPersMgr.EnforceConstraints));
				// Failures while reading or setting EnforceConstraints are swallowed, so the
				// table-wide command below is still issued.
				try
				{
					if (!mPersMgr.EnforceConstraints)
					{
						try
						{
							mPersMgr.EnforceConstraints = true;
							cDebug.log_SavingDebug("Re-enabling EnforceConstraints.");
						}
						catch { }
					}
				}
				catch { }
				// sp_msforeachtable substitutes each table name for the ?, and WITH CHECK makes
				// SQL Server validate existing rows, so a table holding a violating row fails its
				// ALTER.
				cDynamicEntity.GetEntitiesAsync(mPersMgr, "EnableAllContraints", "EXEC sp_msforeachtable 'ALTER TABLE ? WITH CHECK CHECK CONSTRAINT all'");
			}
			catch (Exception ex)
			{
				cDebug.log_ExMessage(ex, "EnableAllConstraints");
			}
			cDebug.log_General("EnableAllConstraints", dtStart);
		}

		/// <summary>
		/// Does the same re-validation as EnableAllConstraints but only for the entity types
		/// returned by cPersistenceHelper.FixPersistenceOrder, sent as one batch in that list's
		/// order. It neither logs disabled constraints nor touches EnforceConstraints.
		/// </summary>
		public static void EnableAllConstraints2(PersistenceManager mPersMgr)
		{
			DateTime dtStart = DateTime.Now;
			try
			{
				List<Type> tTypeList = cPersistenceHelper.FixPersistenceOrder();

				string tScript = "";
				foreach (Type tType in tTypeList)
				{
					// A table name defaults to the type name, and three types map to tables with
					// other names; the bracketed one is needed because that table name contains a
					// space. Example: types ZipCodes then DiscountLevel give "ALTER TABLE [Zip
					// Codes] WITH CHECK CHECK CONSTRAINT all ALTER TABLE DiscountLevels WITH CHECK
					// CHECK CONSTRAINT all".
					string tTableName = tType.Name;
					if (tTableName == "CompanyLocation")
						tTableName = "CompanyAddress";
					if (tTableName == "DiscountLevel")
						tTableName = "DiscountLevels";
					if (tTableName == "ZipCodes")
						tTableName = "[Zip Codes]";

					// A single space separates the statements, which T-SQL accepts within one
					// batch.
					if (tScript != "")
						tScript += " ";

					tScript = tScript + "ALTER TABLE " + tTableName + " WITH CHECK CHECK CONSTRAINT all";
				}

				// An empty type list leaves tScript empty, and nothing is sent.
				if (tScript != "")
				{
					cDynamicEntity.GetEntitiesAsync(mPersMgr, "EnableAllConstraints2", tScript);
				}
			}
			catch (Exception ex)
			{
				cDebug.log_ExMessage(ex, "EnableAllConstraints");
			}
			cDebug.log_General("EnableAllConstraints", dtStart);
		}

		/// <summary>
		/// Sends the script text to the server-side DB_Upgrade.AddStoredProc and returns its reply
		/// string. There is no try here, so an exception from the call reaches the caller;
		/// RunAddStoredProc wraps each call in its own try.
		/// </summary>
		public static string AddStoredProc(PersistenceManager mPersMgr, string script)
		{
			string returnValue = (string)mPersMgr.InvokeServerMethod(new ServerRpcPersistenceDelegate(DB_Upgrade.AddStoredProc), script);
			return returnValue;
		}

		/// <summary>
		/// Decides whether a pending script may be blanked. It accepts an exact "Success" reply, or
		/// any reply containing SQL Server's duplicate-column message, so a script adding a column
		/// that already exists counts as done instead of being sent again on every run. Any other
		/// reply, such as an error text, returns false. A null reply throws at Contains; every
		/// caller here runs it inside a try, so the exception is logged and the script stays
		/// pending.
		/// </summary>
		public static bool isValidResponse(string aResult)
		{
			if (aResult == "Success")
				return true;
			if (aResult.Contains("Column names in each table must be unique."))
				return true;

			return false;
		}

		/// <summary>
		/// Logs the disabled CHECK constraints of the database; it returns nothing and writes a log
		/// entry only when at least one is found.
		/// </summary>
		public static void getDisabledConstraints(PersistenceManager mPersMgr)
		{
			int DisabledCount = 0;
			string returnValue = "Disabled Constraints:";
			try
			{
				// Only sys.check_constraints is queried, so disabled foreign keys are not listed.
				// The left joins keep table-level constraints, whose parent column id matches no
				// column, with a null column.
				string scriptGet = "SELECT " +
					"schema_name(t.schema_id) + '.' + t.[name] as [table], " +
					"  col.column_id, " +
					"  col.[name] as column_name, " +
					"  con.[definition], " +
					"  case when con.is_disabled = 0 " +
					"      then 'Active' " +
					"      else 'Disabled' " +
					"      end as [status], " +
					"  con.[name] as constraint_name " +
					"from sys.check_constraints con " +
					"  left outer join sys.objects t " +
					"      on con.parent_object_id = t.object_id " +
					"  left outer join sys.all_columns col " +
					"      on con.parent_column_id = col.column_id " +
					"      and con.parent_object_id = col.object_id " +
					"WHERE con.is_disabled = 1 " +
					"order by schema_name(t.schema_id) + '.' + t.[name], " +
					"  col.column_id";


				EntityList<DynamicEntity> enList = cDynamicEntity.GetEntities(mPersMgr, scriptGet, "getDisabledConstraints");
				if (enList != null)
				{
					if (enList.Count > 0)
					{
						foreach (DynamicEntity tEntity in enList)
						{
							// Item 5 in the select list is constraint_name, so each appended log
							// line carries the constraint's name.
							string treeCode = cConvert.ToString(cItemArray.getItem(tEntity, 0));
							string status = cConvert.ToString(cItemArray.getItem(tEntity, 4));
							string definition = cConvert.ToString(cItemArray.getItem(tEntity, 5));

							DisabledCount++;
							returnValue = returnValue + System.Environment.NewLine + definition;
						}
					}
				}
			}
			catch (Exception ex)
			{
				cDebug.log_ExMessage(ex, "getDisabledConstraints");
			}
			// The count check sits outside the try, so if reading fails partway, the constraints
			// gathered so far are still logged.
			if (DisabledCount > 0)
			{
				cDebug.log_General(returnValue);
			}
		}
		/// <summary>
		/// Sends a change script to DB_Upgrade.UpdateSchema on the server and returns the reply
		/// text as is, whatever it contains.
		/// </summary>
		private static string RpcCall(PersistenceManager mPersMgr, string script)
		{
			string returnValue = (string) mPersMgr.InvokeServerMethod(new ServerRpcPersistenceDelegate(DB_Upgrade.UpdateSchema), script);
			if (returnValue.Contains("General Error: "))
			{
				string x = "test";
			}
			if (returnValue.Contains("Update DB Error: "))
			{
				string x = "test";
			}

			return returnValue;
		}

		/// <summary>
		/// Creates or alters the stored procedures whose script text is still pending, in the fixed
		/// order below. Each block sends a non-empty script, blanks it when isValidResponse accepts
		/// the reply, and appends "Create name: reply" (or "Alter") to a report; an exception is
		/// logged and leaves the script pending. The report is always traced, even when nothing was
		/// sent. Example: with only procNextIdGet pending and the reply "Success", the report is
		/// two lines ending "Create procNextIdGet: Success".
		/// </summary>
		public static void RunAddStoredProc(PersistenceManager mPersMgr)
		{
			string returnValue = "Validate Stored Procedures";
			string returnTemp = "";

			if (cStoredProc.procNextIdGet != "")
			{
				try
				{
					returnTemp = AddStoredProc(mPersMgr, cStoredProc.procNextIdGet);
					if (isValidResponse(returnTemp))
						cStoredProc.procNextIdGet = "";

					returnValue += System.Environment.NewLine + string.Format("Create {0}: {1}", "procNextIdGet", returnTemp);
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "procNextIdGet");
				}
			}

			if (cStoredProc.procInvGroupLocationId != "")
			{
				try
				{
					returnTemp = AddStoredProc(mPersMgr, cStoredProc.procInvGroupLocationId);
					if (isValidResponse(returnTemp))
						cStoredProc.procInvGroupLocationId = "";

					returnValue += System.Environment.NewLine + string.Format("Create {0}: {1}", "procInvGroupLocationId", returnTemp);
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "procNextIdGet");
				}
			}

			if (cStoredProc.procInvStoreQtyOnHandUpdateAlter3 != "")
			{
				try
				{
					returnTemp = AddStoredProc(mPersMgr, cStoredProc.procInvStoreQtyOnHandUpdateAlter3);
					if (isValidResponse(returnTemp))
						cStoredProc.procInvStoreQtyOnHandUpdateAlter3 = "";

					returnValue += System.Environment.NewLine + string.Format("Alter {0}: {1}", "procInvStoreQtyOnHandUpdate", returnTemp);
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "procInvStoreQtyOnHandUpdateAlter3");
				}
			}

			// These two scripts live in Settings.StoredProc.Default rather than cStoredProc, and
			// this method saves only cStoredProc, so blanking them here is not saved by this
			// method.
			if (Settings.StoredProc.Default.procPOHeaderClose != "")
			{
				try
				{
					returnTemp = AddStoredProc(mPersMgr, Settings.StoredProc.Default.procPOHeaderClose);
					if (isValidResponse(returnTemp))
						Settings.StoredProc.Default.procPOHeaderClose = "";

					returnValue += System.Environment.NewLine + string.Format("Create {0}: {1}", "procPOHeaderClose", returnTemp);
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "procPOHeaderClose");
				}
			}

			if (Settings.StoredProc.Default.procPODetailUpdateRcvd != "")
			{
				try
				{
					returnTemp = AddStoredProc(mPersMgr, Settings.StoredProc.Default.procPODetailUpdateRcvd);
					if (isValidResponse(returnTemp))
						Settings.StoredProc.Default.procPODetailUpdateRcvd = "";

					returnValue += System.Environment.NewLine + string.Format("Create {0}: {1}", "procPODetailUpdateRcvd", returnTemp);
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "procPODetailUpdateRcvd");
				}
			}

			IdeaBlade.Util.TraceFns.WriteLineIf(true, returnValue);

			cStoredProc.Save();
		}

		/// <summary>
		/// Table-driven form of one RunScripts block. It looks up the script by setting name, sends
		/// it through RpcCall, and blanks that setting on a valid reply. It returns a newline plus
		/// the name whenever the call returned, valid or not, and "" when the setting is empty or
		/// the call threw, so the caller's report then gains nothing. The lookup sits outside the
		/// try, so a scriptName that fails to resolve reaches the caller.
		/// </summary>
		private static string RunScript(PersistenceManager mPersMgr, string scriptName)
		{
			string returnValue = "";
			string script = cConvert.ToString(Settings.ChangeScripts.Default[scriptName]);
			if (script != "")
			{
				try
				{
					string returnTemp = RpcCall(mPersMgr, script);
					if (isValidResponse(returnTemp))
						Settings.ChangeScripts.Default[scriptName] = "";

					returnValue = returnValue + System.Environment.NewLine + scriptName;
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, scriptName);
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Sends every pending change script to the server in the order written, each on its own: a
		/// failure is logged and the next script still runs. A setting is cleared only on a valid
		/// reply, but its name joins the report whenever the server call returns. The report
		/// therefore lists scripts sent, not scripts that succeeded. Settings are saved and the
		/// report logged only if at least one name was added.
		/// </summary>
		public static void RunScripts(PersistenceManager mPersMgr)
		{
			string runInfo = "The following change scripts were run on this database:";

			string returnTemp = "";
			string returnValue = runInfo;
			// The first three blocks call UpdateSchema directly; the rest go through RpcCall,
			// which makes the same call.
			if (Settings.ChangeScripts.Default.db2018_02_27_TaxCategory != "")
			{
				try
				{
					// The three scripts from 2018-02-27 and the 2018-03-30 script are cleared only
					// on a valid reply, so a reported error leaves them pending for the next run.
					returnTemp = (string) mPersMgr.InvokeServerMethod(new ServerRpcPersistenceDelegate(DB_Upgrade.UpdateSchema),
						Settings.ChangeScripts.Default.db2018_02_27_TaxCategory);
					if (isValidResponse(returnTemp))
						Settings.ChangeScripts.Default.db2018_02_27_TaxCategory = "";

					returnValue = returnValue + System.Environment.NewLine + "db2018_02_27_TaxCategory";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2018_02_27_TaxCategory");
				}
			}

			if (Settings.ChangeScripts.Default.db2018_02_27_TaxDepartment != "")
			{
				try
				{
					returnTemp = (string)mPersMgr.InvokeServerMethod(new ServerRpcPersistenceDelegate(DB_Upgrade.UpdateSchema), Settings.ChangeScripts.Default.db2018_02_27_TaxDepartment);
					if (isValidResponse(returnTemp))
						Settings.ChangeScripts.Default.db2018_02_27_TaxDepartment = "";

					returnValue = returnValue + System.Environment.NewLine + "db2018_02_27_TaxDepartment";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2018_02_27_TaxDepartment");
				}
			}

			if (Settings.ChangeScripts.Default.db2018_02_27_TaxGroupItems != "")
			{
				try
				{
					returnTemp = (string)mPersMgr.InvokeServerMethod(new ServerRpcPersistenceDelegate(DB_Upgrade.UpdateSchema), Settings.ChangeScripts.Default.db2018_02_27_TaxGroupItems);
					if (isValidResponse(returnTemp))
						Settings.ChangeScripts.Default.db2018_02_27_TaxGroupItems = "";

					returnValue = returnValue + System.Environment.NewLine + "db2018_02_27_TaxGroupItems";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2018_02_27_TaxGroupItems");
				}
			}

			if (Settings.ChangeScripts.Default.db2018_03_30_ReceiptHeader != "")
			{
				try
				{
					returnTemp = RpcCall(mPersMgr, Settings.ChangeScripts.Default.db2018_03_30_ReceiptHeader);
					if (isValidResponse(returnTemp))
						Settings.ChangeScripts.Default.db2018_03_30_ReceiptHeader = "";

					returnValue = returnValue + System.Environment.NewLine + "db2018_03_30_ReceiptHeader";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2018_03_30_ReceiptHeader");
				}
			}
			if (Settings.ChangeScripts.Default.db2018_05_31_Inventory != "")
			{
				try
				{
					returnTemp = RpcCall(mPersMgr, Settings.ChangeScripts.Default.db2018_05_31_Inventory);
					if (isValidResponse(returnTemp))
						Settings.ChangeScripts.Default.db2018_05_31_Inventory = "";

					returnValue = returnValue + System.Environment.NewLine + "db2018_05_31_Inventory";

				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2018_05_31_Inventory");
				}
			}
			if (Settings.ChangeScripts.Default.db2018_09_07_InvGroup != "")
			{
				try
				{
					returnTemp = RpcCall(mPersMgr, Settings.ChangeScripts.Default.db2018_09_07_InvGroup);
					if (isValidResponse(returnTemp))
						Settings.ChangeScripts.Default.db2018_09_07_InvGroup = "";

					returnValue = returnValue + System.Environment.NewLine + "db2018_09_07_InvGroup";

				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2018_09_07_InvGroup");
				}
			}
			if (Settings.ChangeScripts.Default.db2019_01_16_InvQtyAudit != "")
			{
				try
				{
					returnTemp = RpcCall(mPersMgr, Settings.ChangeScripts.Default.db2019_01_16_InvQtyAudit);
					// Unlike the others, this script is cleared only on an exact "Success"; a
					// duplicate-column reply leaves it pending, so it is sent again on the next
					// run.
					if (returnTemp == "Success")
						Settings.ChangeScripts.Default.db2019_01_16_InvQtyAudit = "";

					returnValue = returnValue + System.Environment.NewLine + "db2019_01_16_InvQtyAudit";

				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_01_16_InvQtyAudit");
				}
			}

			if (Settings.ChangeScripts.Default.db2019_09_25_CompanyInfo != "")
			{
				try
				{
					returnTemp = RpcCall(mPersMgr, Settings.ChangeScripts.Default.db2019_09_25_CompanyInfo);
					if (isValidResponse(returnTemp))
						Settings.ChangeScripts.Default.db2019_09_25_CompanyInfo = "";

					returnValue = returnValue + System.Environment.NewLine + "db2019_09_25_CompanyInfo";

				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_09_25_CompanyInfo");
				}
			}

			if (Settings.ChangeScripts.Default.db2019_10_31_ReceiptHeader != "")
			{
				try
				{
					returnTemp = RpcCall(mPersMgr, Settings.ChangeScripts.Default.db2019_10_31_ReceiptHeader);
					if (isValidResponse(returnTemp))
						Settings.ChangeScripts.Default.db2019_10_31_ReceiptHeader = "";

					returnValue = returnValue + System.Environment.NewLine + "db2019_10_31_ReceiptHeader";

				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_10_31_ReceiptHeader");
				}
			}

			if (Settings.ChangeScripts.Default.db2019_10_31_ReceiptDetail != "")
			{
				try
				{
					returnTemp = RpcCall(mPersMgr, Settings.ChangeScripts.Default.db2019_10_31_ReceiptDetail);
					if (isValidResponse(returnTemp))
						Settings.ChangeScripts.Default.db2019_10_31_ReceiptDetail = "";

					returnValue = returnValue + System.Environment.NewLine + "db2019_10_31_ReceiptDetail";

				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_10_31_ReceiptDetail");
				}
			}

			if (Settings.ChangeScripts.Default.db2019_10_31_TaxDepartment != "")
			{
				try
				{
					returnTemp = RpcCall(mPersMgr, Settings.ChangeScripts.Default.db2019_10_31_TaxDepartment);
					if (isValidResponse(returnTemp))
						Settings.ChangeScripts.Default.db2019_10_31_TaxDepartment = "";

					returnValue = returnValue + System.Environment.NewLine + "db2019_10_31_TaxDepartment";

				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_10_31_TaxDepartment");
				}
			}

			if (Settings.ChangeScripts.Default.db2019_10_31_TaxCategory != "")
			{
				try
				{
					returnTemp = RpcCall(mPersMgr, Settings.ChangeScripts.Default.db2019_10_31_TaxCategory);
					if (isValidResponse(returnTemp))
						Settings.ChangeScripts.Default.db2019_10_31_TaxCategory = "";

					returnValue = returnValue + System.Environment.NewLine + "db2019_10_31_TaxCategory";

				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_10_31_TaxCategory");
				}
			}

			if (Settings.ChangeScripts.Default.db2019_10_31_SOHeader != "")
			{
				try
				{
					returnTemp = RpcCall(mPersMgr, Settings.ChangeScripts.Default.db2019_10_31_SOHeader);
					if (isValidResponse(returnTemp))
						Settings.ChangeScripts.Default.db2019_10_31_SOHeader = "";

					returnValue = returnValue + System.Environment.NewLine + "db2019_10_31_SOHeader";

				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_10_31_SOHeader");
				}
			}

			if (Settings.ChangeScripts.Default.db2019_10_31_SODetail != "")
			{
				try
				{
					returnTemp = RpcCall(mPersMgr, Settings.ChangeScripts.Default.db2019_10_31_SODetail);
					if (isValidResponse(returnTemp))
						Settings.ChangeScripts.Default.db2019_10_31_SODetail = "";

					returnValue = returnValue + System.Environment.NewLine + "db2019_10_31_SODetail";

				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_10_31_SODetail");
				}
			}

			if (Settings.ChangeScripts.Default.db2019_10_31_ServiceHeader != "")
			{
				try
				{
					returnTemp = RpcCall(mPersMgr, Settings.ChangeScripts.Default.db2019_10_31_ServiceHeader);
					if (isValidResponse(returnTemp))
						Settings.ChangeScripts.Default.db2019_10_31_ServiceHeader = "";

					returnValue = returnValue + System.Environment.NewLine + "db2019_10_31_ServiceHeader";

				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_10_31_ServiceHeader");
				}
			}
			if (Settings.ChangeScripts.Default.db2019_10_31_ServiceDetail != "")
			{
				try
				{
					returnTemp = RpcCall(mPersMgr, Settings.ChangeScripts.Default.db2019_10_31_ServiceDetail);
					if (isValidResponse(returnTemp))
						Settings.ChangeScripts.Default.db2019_10_31_ServiceDetail = "";

					returnValue = returnValue + System.Environment.NewLine + "db2019_10_31_ServiceDetail";

				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_10_31_ServiceDetail");
				}
			}


			if (Settings.ChangeScripts.Default.db2019_10_31_TaxGroupItems != "")
			{
				try
				{
					returnTemp = RpcCall(mPersMgr, Settings.ChangeScripts.Default.db2019_10_31_TaxGroupItems);
					if (isValidResponse(returnTemp))
						Settings.ChangeScripts.Default.db2019_10_31_TaxGroupItems = "";

					returnValue = returnValue + System.Environment.NewLine + "db2019_10_31_TaxGroupItems";

				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_10_31_TaxGroupItems");
				}
			}

			if (Settings.ChangeScripts.Default.db2019_11_04_TaxGroupItems != "")
			{
				try
				{
					returnTemp = RpcCall(mPersMgr, Settings.ChangeScripts.Default.db2019_11_04_TaxGroupItems);
					if (isValidResponse(returnTemp))
						Settings.ChangeScripts.Default.db2019_11_04_TaxGroupItems = "";

					returnValue = returnValue + System.Environment.NewLine + "db2019_11_04_TaxGroupItems";

				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_11_04_TaxGroupItems");
				}
			}

			// Later scripts go through RunScript by setting name. Each name must match a
			// ChangeScripts setting, and these calls run in the order listed.
			returnValue += RunScript(mPersMgr, "db2020_01_13_Inventory");
			returnValue += RunScript(mPersMgr, "db2020_01_13_SaleCouponFilter");
			returnValue += RunScript(mPersMgr, "db2020_01_13_CompanyInfo");
			returnValue += RunScript(mPersMgr, "db2020_01_13_Inventory_2");
			returnValue += RunScript(mPersMgr, "db2020_01_13_TransferDetail");
			returnValue += RunScript(mPersMgr, "db2020_01_13_TransferHeader");
			returnValue += RunScript(mPersMgr, "db2020_01_13_InvWebField");
			returnValue += RunScript(mPersMgr, "db2020_01_13_InvStateCustom");
			returnValue += RunScript(mPersMgr, "db2020_01_13_Inventory_3");
			returnValue += RunScript(mPersMgr, "db2020_01_13_AutoAction");
			returnValue += RunScript(mPersMgr, "db2020_01_13_AutoActionAudit");
			returnValue += RunScript(mPersMgr, "db2020_01_20_ServiceHeader");
			returnValue += RunScript(mPersMgr, "db2020_01_20_POHeader");
			returnValue += RunScript(mPersMgr, "db2020_01_20_TransferHeader");
			
			returnValue += RunScript(mPersMgr, "db2020_04_22_SODetail");
			returnValue += RunScript(mPersMgr, "db2020_04_22_SOHeader");

			returnValue += RunScript(mPersMgr, "db2021_04_16_ArPaymentInfo");

			// returnValue still equals the header when no script was sent or every call threw; for
			// example, with all settings empty, nothing is saved or logged. Saving persists the
			// blanked settings, so cleared scripts are skipped on the next run.
			if (returnValue != runInfo)
			{
				Settings.ChangeScripts.Default.Save();
				cDebug.log_True(returnValue);
			}
		}
	}
}
