/*
 * Runs one database check or script on a worker thread while a small fixed window animates a
 * progress bar, then closes itself once the work is done. Each of the four constructors sets a
 * mode in __nCheckType and fills only the fields that mode reads. Mode 0 runs a single query as a
 * table or a scalar. Mode 1 builds and runs a script from folder, preference and rule tables. Mode
 * 2 runs a fixed sequence of statements built around one name, and mode 3 builds a script over a
 * table of keys. Loading the form starts the timer and a thread that calls RunCheck, which stores
 * the outcome and marks the form accepted; the timer sees that flag and closes the form, and the
 * outcome is read back through GetResult and GetErrorMessage.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
public sealed class ScriptBuilderForm: BaseForm
{
	/// <summary>
	/// Chooses the branch RunCheck takes. It is set to 0, 1, 2 or 3 by whichever constructor ran
	/// and is not changed afterwards.
	/// </summary>
	private int __nCheckType;
	/// <summary>
	/// Read only in mode 3. When true, ConstructQueryForDocument wraps each key's folder fragment
	/// in a fragment before it and another after it.
	/// </summary>
	private bool __bDocumentOutdated;
	/// <summary>
	/// The mode 0 statement. It runs through ExecuteQuery when __bCheckAll is set and through
	/// ExecuteScalar otherwise.
	/// </summary>
	private string __strInitQuery;
	/// <summary>
	/// Holds different content in each mode that uses it: the type folder in mode 1, the name
	/// handed to RetrieveData in mode 2, and the item type in mode 3. The query builders splice it
	/// into many fragments.
	/// </summary>
	private string __strQuery;
	/// <summary>
	/// The folder name and the two dates are read only in mode 1, where they go unchanged to
	/// ConnectionState.ExecuteScript along with the built script.
	/// </summary>
	private string __strFolderName;
	private DateTime __dtStartDate;
	private DateTime __dtEndDate;
	/// <summary>
	/// The mode 1 value taken from nType. It goes to every FolderEntry and CheckItemEntry call. A
	/// value of 3 adds the extra clauses in BuildRuleSelect and in the navigation block, and a
	/// value of 2 adds a prefix to preference block 1.
	/// </summary>
	private int __nModuleID;
	private bool __bCheckAll;
	/// <summary>
	/// In mode 1 this maps folder keys to values, and one special key switches on the navigation
	/// block. In mode 3 it holds tableIDTypeForm and only its keys are read. Both modes read Count
	/// first, so the table must not be null.
	/// </summary>
	private Hashtable __htFolders;
	/// <summary>
	/// Mode 1 rule table. Every key is joined into one separated list. Each upper-cased value
	/// chooses which rule fragments are added.
	/// </summary>
	private Hashtable __htRules;
	/// <summary>
	/// Mode 1 preference switches. Keys must be boxed ints and values boxed bools, or the casts in
	/// ConstructQuery throw. Only keys 1, 2, 3, 4 and 6 are read; any other key is ignored.
	/// </summary>
	private Hashtable __htPrefCheck;
	/// <summary>
	/// Written on the worker thread in modes 0, 1 and 3. Mode 2 never assigns it, so it stays null
	/// unless SetResult was called.
	/// </summary>
	private object __objCheckValue;
	/// <summary>
	/// Filled only in mode 0, from the error text that the query call hands back by ref.
	/// </summary>
	private string __strCheckError;
	private IContainer components;
	private ProgressBar prgMain;
	/// <summary>
	/// Created by its field initializer rather than by the designer. Every constructor wires its
	/// Tick handler once, and ScriptBuilderForm_Load starts it at the default interval.
	/// </summary>
	private System.Windows.Forms.Timer tmrAuto = new System.Windows.Forms.Timer();

	/// <summary>
	/// Mode 0. The text in strInitQuery runs as a full query when bCheckAll is true and as a scalar
	/// otherwise.
	/// </summary>
	public ScriptBuilderForm(string strInitQuery, bool bCheckAll)
	{
		this.InitializeComponent();
		this.__nCheckType = 0;
		this.__strInitQuery = strInitQuery;
		this.__bCheckAll = bCheckAll;
		this.tmrAuto.Tick += new EventHandler(this.tmrAuto_Tick);
	}

	/// <summary>
	/// Mode 1. strTypeFolder is stored in __strQuery and nType in __nModuleID, and the three tables
	/// feed ConstructQuery.
	/// </summary>
	public ScriptBuilderForm(Hashtable htFolders, Hashtable htRules, Hashtable htPrefCheck, string strTypeFolder, int nType, string strFolderName, DateTime dtStartDate, DateTime dtEndDate)
	{
		this.InitializeComponent();
		this.__nCheckType = 1;
		this.__strQuery = strTypeFolder;
		this.__strFolderName = strFolderName;
		this.__dtStartDate = dtStartDate;
		this.__dtEndDate = dtEndDate;
		this.__nModuleID = nType;
		this.__htFolders = htFolders;
		this.__htRules = htRules;
		this.__htPrefCheck = htPrefCheck;
		this.tmrAuto.Tick += new EventHandler(this.tmrAuto_Tick);
	}

	/// <summary>
	/// Mode 2. strQuery is later passed to RetrieveData as the name around which its statements are
	/// built.
	/// </summary>
	public ScriptBuilderForm(string strQuery)
	{
		this.InitializeComponent();
		this.__nCheckType = 2;
		this.__strQuery = strQuery;
		this.tmrAuto.Tick += new EventHandler(this.tmrAuto_Tick);
	}

	/// <summary>
	/// Mode 3. tableIDTypeForm goes into __htFolders, chkItemType into __strQuery, and
	/// cacheWhenNoOutdated into __bDocumentOutdated.
	/// </summary>
	public ScriptBuilderForm(Hashtable tableIDTypeForm, string chkItemType, bool cacheWhenNoOutdated)
	{
		this.InitializeComponent();
		this.__nCheckType = 3;
		this.__strQuery = chkItemType;
		this.__bDocumentOutdated = cacheWhenNoOutdated;
		this.__htFolders = tableIDTypeForm;
		this.tmrAuto.Tick += new EventHandler(this.tmrAuto_Tick);
	}

	/// <summary>
	/// In mode 0 with __bCheckAll this holds the DataTable from ExecuteQuery. Modes 1 and 3 store
	/// whatever ExecuteScript returns.
	/// </summary>
	public object GetResult()
	{
		return this.__objCheckValue;
	}

	public void SetResult(object value)
	{
		this.__objCheckValue = value;
	}

	/// <summary>
	/// Only mode 0 writes this field, so in other modes it holds only what SetErrorMessage stored.
	/// </summary>
	public string GetErrorMessage()
	{
		return this.__strCheckError;
	}

	public void SetErrorMessage(string value)
	{
		this.__strCheckError = value;
	}

	/// <summary>
	/// Runs on the worker thread started in ScriptBuilderForm_Load, by way of Execute. It
	/// dispatches on __nCheckType and stores the outcome in the shared fields.
	/// </summary>
	private void RunCheck()
	{
		if (this.__nCheckType == 0)
		{
			// Starts empty and is passed by ref so the query call can replace it. Both branches
			// copy it into __strCheckError.
			string strError = string.Empty;
			if (this.__bCheckAll)
			{
				this.__objCheckValue = ConnectionState.ExecuteQuery(this.__strInitQuery, ref strError);
			}
			else
			{
				this.__objCheckValue = ConnectionState.ExecuteScalar(this.__strInitQuery, ref strError);
			}
			this.__strCheckError = strError;
		}
		else if (this.__nCheckType == 1)
		{
			this.__objCheckValue = ConnectionState.ExecuteScript(this.ConstructQuery(), this.__strFolderName, this.__dtStartDate, this.__dtEndDate);
		}
		else if (this.__nCheckType == 2)
		{
			this.RetrieveData(this.__strQuery);
		}
		else if (this.__nCheckType == 3)
		{
			this.__objCheckValue = ConnectionState.ExecuteScript(this.ConstructQueryForDocument());
		}
		// Called only after the result fields are written. tmrAuto_Tick closes the form on this
		// flag, so the form cannot close before the outcome is stored.
		this.SetAccepted(true);
	}

	/// <summary>
	/// Returns one check fragment: a fixed prefix, then CheckItemEntry for the selected node,
	/// __strQuery, the given item, __nModuleID and a fixed last argument. ConstructQuery appends
	/// one of these for each check item.
	/// </summary>
	private string BuildCheckQuery(string strCheckItem)
	{
		return StringResolver.GetString(-1066125958) + ConnectionState.CheckItemEntry(ServerSettings.GetSelectedNodeText(), this.__strQuery, strCheckItem, this.__nModuleID, StringResolver.GetString(-1066115602));
	}

	/// <summary>
	/// Joins a prefix, __strQuery, the column, the rule key list and a fixed fragment. Only when
	/// __nModuleID is 3 does it add a clause with the selected node text and strCodeColumn;
	/// otherwise strCodeColumn is not used.
	/// </summary>
	private string BuildRuleSelect(string strColumn, string strRuleKeys, string strCodeColumn)
	{
		return StringResolver.GetString(-1066116778) + this.__strQuery + strColumn + strRuleKeys + StringResolver.GetString(-1066116825)
			+ ((this.__nModuleID == 3) ? StringResolver.GetString(-1066115360) + ServerSettings.GetSelectedNodeText() + strCodeColumn : string.Empty);
	}

	/// <summary>
	/// Builds the mode 1 script in a fixed order: folder fragments, the navigation block,
	/// preference blocks 1, 2, 3, 4 and 6, and then the rule section. Each section is optional, so
	/// empty tables and false switches produce an empty string.
	/// </summary>
	private string ConstructQuery()
	{
		string sQuery = string.Empty;
		bool navigationFormCheck = false;
		if (this.__htFolders.Count > 0)
		{
			// Hashtable enumeration does not follow insertion order, so the folder fragments
			// appear in hash order.
			foreach (DictionaryEntry dictionaryEntry in this.__htFolders)
			{
				// The key is upper-cased before the comparison. A matching key only sets the flag
				// and adds no folder fragment; keys that differ only in case all do the same.
				if (dictionaryEntry.Key.ToString().ToUpper() == StringResolver.GetString(-1066126001))
				{
					navigationFormCheck = true;
				}
				else
				{
					sQuery += StringResolver.GetString(-1066125958) + ConnectionState.FolderEntry(ServerSettings.GetSelectedNodeText(), this.__strQuery, dictionaryEntry.Key.ToString(), this.__nModuleID, dictionaryEntry.Value.ToString());
				}
			}
		}
		// Appended once, after all folder fragments, wherever the special key sat in the table.
		if (navigationFormCheck)
		{
			sQuery += StringResolver.GetString(-1066125966);
			sQuery += StringResolver.GetString(-1066126068);
			// The clause with the selected node text is included only when __nModuleID is 3.
			sQuery += StringResolver.GetString(-1066124580) + this.__strQuery + StringResolver.GetString(-1066124568)
				+ ((this.__nModuleID == 3) ? StringResolver.GetString(-1066124681) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066124785) : string.Empty);
			sQuery += StringResolver.GetString(-1066124739) + this.__strQuery + StringResolver.GetString(-1066124294);
			sQuery += StringResolver.GetString(-1066125958) + ConnectionState.CheckItemEntry(ServerSettings.GetSelectedNodeText(), this.__strQuery, StringResolver.GetString(-1066124372), this.__nModuleID, StringResolver.GetString(-1066124453));
			sQuery += StringResolver.GetString(-1066125958) + ConnectionState.CheckItemEntry(ServerSettings.GetSelectedNodeText(), this.__strQuery, StringResolver.GetString(-1066124426), this.__nModuleID, StringResolver.GetString(-1066124446));
			sQuery += StringResolver.GetString(-1066124484) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066124500);
			sQuery += StringResolver.GetString(-1066125103);
			sQuery += StringResolver.GetString(-1066125166);
			sQuery += StringResolver.GetString(-1066125217);
			sQuery += StringResolver.GetString(-1066125287);
			sQuery += StringResolver.GetString(-1066124812);
			sQuery += StringResolver.GetString(-1066124880) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066124894);
			sQuery += StringResolver.GetString(-1066124985);
			sQuery += StringResolver.GetString(-1066124932);
			sQuery += StringResolver.GetString(-1066123534) + this.__strQuery + StringResolver.GetString(-1066123655) + this.__strQuery + StringResolver.GetString(-1066123676);
			sQuery += StringResolver.GetString(-1066123267);
			sQuery += StringResolver.GetString(-1066123289);
			sQuery += StringResolver.GetString(-1066124985);
			sQuery += StringResolver.GetString(-1066123339);
			sQuery += StringResolver.GetString(-1066123416);
			sQuery += StringResolver.GetString(-1066124076) + this.__strQuery + StringResolver.GetString(-1066123655) + this.__strQuery + StringResolver.GetString(-1066124202);
			sQuery += StringResolver.GetString(-1066124254);
			sQuery += StringResolver.GetString(-1066123820);
			sQuery += StringResolver.GetString(-1066124985);
			sQuery += StringResolver.GetString(-1066123878) + this.__strQuery + StringResolver.GetString(-1066123932);
			sQuery += StringResolver.GetString(-1066122539);
			sQuery += StringResolver.GetString(-1066122503);
			sQuery += StringResolver.GetString(-1066122596);
			sQuery += StringResolver.GetString(-1066124484) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066122580);
			sQuery += StringResolver.GetString(-1066122666);
			sQuery += StringResolver.GetString(-1066122625);
			sQuery += StringResolver.GetString(-1066122652);
			sQuery += StringResolver.GetString(-1066122739);
			sQuery += StringResolver.GetString(-1066124880) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066123655) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066122699);
			sQuery += StringResolver.GetString(-1066122295);
			sQuery += StringResolver.GetString(-1066122341);
			sQuery += StringResolver.GetString(-1066122307);
			sQuery += StringResolver.GetString(-1066122430);
			sQuery += StringResolver.GetString(-1066122385);
			sQuery += StringResolver.GetString(-1066122465);
			sQuery += StringResolver.GetString(-1066131696);
			sQuery += StringResolver.GetString(-1066133482);
			sQuery += StringResolver.GetString(-1066122443) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066123046);
			sQuery += StringResolver.GetString(-1066122465);
			sQuery += StringResolver.GetString(-1066133443);
			sQuery += StringResolver.GetString(-1066123013);
			sQuery += StringResolver.GetString(-1066123032);
		}
		// Each flag defaults to false, so a missing key leaves its block out.
		bool bPrefCheck1 = false;
		bool bPrefCheck2 = false;
		bool bPrefCheck3 = false;
		bool bPrefCheck4 = false;
		bool bPrefCheck6 = false;
		foreach (DictionaryEntry prefEntry in this.__htPrefCheck)
		{
			// The key is unboxed as int, so a key of any other type throws here.
			switch ((int)prefEntry.Key)
			{
				case 1:
					bPrefCheck1 = (bool)prefEntry.Value;
					break;
				case 2:
					bPrefCheck2 = (bool)prefEntry.Value;
					break;
				case 3:
					bPrefCheck3 = (bool)prefEntry.Value;
					break;
				case 4:
					bPrefCheck4 = (bool)prefEntry.Value;
					break;
				case 6:
					bPrefCheck6 = (bool)prefEntry.Value;
					break;
			}
		}
		// The blocks follow in fixed numeric order, whatever order the table enumerates in.
		if (bPrefCheck1)
		{
			// Only module 2 gets these four fragments ahead of the rest of block 1.
			if (this.__nModuleID == 2)
			{
				sQuery += StringResolver.GetString(-1066124484) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066123118);
				sQuery += StringResolver.GetString(-1066124484) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066123253);
				sQuery += StringResolver.GetString(-1066124880) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066122905) + this.__strQuery + StringResolver.GetString(-1066123008);
				sQuery += StringResolver.GetString(-1066121585);
			}
			sQuery += StringResolver.GetString(-1066121652) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066121615);
			sQuery += StringResolver.GetString(-1066121307);
			sQuery += StringResolver.GetString(-1066124880) + this.__strQuery + StringResolver.GetString(-1066122103) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066122079);
			sQuery += StringResolver.GetString(-1066122195);
			sQuery += StringResolver.GetString(-1066121779);
		}
		if (bPrefCheck2)
		{
			sQuery += StringResolver.GetString(-1066121842);
			sQuery += StringResolver.GetString(-1066121821);
			sQuery += StringResolver.GetString(-1066121912);
			sQuery += StringResolver.GetString(-1066121879) + this.__strQuery + StringResolver.GetString(-1066121924);
			sQuery += StringResolver.GetString(-1066120500);
			sQuery += StringResolver.GetString(-1066120688);
			sQuery += StringResolver.GetString(-1066120219);
			sQuery += StringResolver.GetString(-1066120334);
			sQuery += StringResolver.GetString(-1066120340);
			sQuery += StringResolver.GetString(-1066120969);
			sQuery += StringResolver.GetString(-1066121051);
			sQuery += StringResolver.GetString(-1066121202);
			sQuery += StringResolver.GetString(-1066124880) + this.__strQuery + StringResolver.GetString(-1066120718);
			sQuery += StringResolver.GetString(-1066120791) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066120869);
			sQuery += StringResolver.GetString(-1066120839);
			sQuery += StringResolver.GetString(-1066120911);
			sQuery += StringResolver.GetString(-1066119484);
			sQuery += StringResolver.GetString(-1066119530);
			sQuery += StringResolver.GetString(-1066119548);
			sQuery += StringResolver.GetString(-1066131696);
			sQuery += StringResolver.GetString(-1066133482);
			sQuery += StringResolver.GetString(-1066122443) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066119594);
			sQuery += StringResolver.GetString(-1066119678);
			sQuery += StringResolver.GetString(-1066119548);
			sQuery += StringResolver.GetString(-1066133443);
			sQuery += StringResolver.GetString(-1066119226);
			sQuery += StringResolver.GetString(-1066119179);
			sQuery += StringResolver.GetString(-1066119267) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066119290) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066119350);
			sQuery += StringResolver.GetString(-1066119267) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066119324);
			sQuery += StringResolver.GetString(-1066121652) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066119375);
			sQuery += StringResolver.GetString(-1066120064);
			sQuery += StringResolver.GetString(-1066120126);
			sQuery += StringResolver.GetString(-1066119726);
			sQuery += StringResolver.GetString(-1066119765);
			sQuery += StringResolver.GetString(-1066121652) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066119847);
			sQuery += StringResolver.GetString(-1066119931);
			sQuery += StringResolver.GetString(-1066120334);
			sQuery += StringResolver.GetString(-1066118446);
			sQuery += StringResolver.GetString(-1066118514);
			sQuery += StringResolver.GetString(-1066118583);
			sQuery += StringResolver.GetString(-1066119765);
			sQuery += StringResolver.GetString(-1066118554);
		}
		if (bPrefCheck3)
		{
			sQuery += StringResolver.GetString(-1066118641);
			sQuery += StringResolver.GetString(-1066118612);
			sQuery += StringResolver.GetString(-1066118195);
			sQuery += StringResolver.GetString(-1066118382);
			sQuery += StringResolver.GetString(-1066120334);
			sQuery += StringResolver.GetString(-1066118958);
			sQuery += StringResolver.GetString(-1066124880) + this.__strQuery + StringResolver.GetString(-1066118979);
			sQuery += StringResolver.GetString(-1066120791) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066119043);
			sQuery += StringResolver.GetString(-1066119147);
			sQuery += StringResolver.GetString(-1066118705);
			sQuery += StringResolver.GetString(-1066118766);
			sQuery += StringResolver.GetString(-1066118750);
			sQuery += StringResolver.GetString(-1066118832);
			sQuery += StringResolver.GetString(-1066131696);
			sQuery += StringResolver.GetString(-1066133482);
			sQuery += StringResolver.GetString(-1066122443) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066118814);
			sQuery += StringResolver.GetString(-1066117410);
			sQuery += StringResolver.GetString(-1066118832);
			sQuery += StringResolver.GetString(-1066133443);
			sQuery += StringResolver.GetString(-1066117487);
			sQuery += StringResolver.GetString(-1066117500);
			sQuery += StringResolver.GetString(-1066119267) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066117460);
			sQuery += StringResolver.GetString(-1066121652) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066117506);
			sQuery += StringResolver.GetString(-1066117155);
			sQuery += StringResolver.GetString(-1066117284);
		}
		if (bPrefCheck4)
		{
			sQuery += StringResolver.GetString(-1066117312);
			sQuery += StringResolver.GetString(-1066117279);
			sQuery += StringResolver.GetString(-1066117370);
			sQuery += StringResolver.GetString(-1066117982);
			sQuery += StringResolver.GetString(-1066120334);
			sQuery += StringResolver.GetString(-1066118037);
			sQuery += StringResolver.GetString(-1066124880) + this.__strQuery + StringResolver.GetString(-1066118104);
			sQuery += StringResolver.GetString(-1066120791) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066119043);
			sQuery += StringResolver.GetString(-1066117656);
			sQuery += StringResolver.GetString(-1066117756);
			sQuery += StringResolver.GetString(-1066117816);
			sQuery += StringResolver.GetString(-1066117861);
			sQuery += StringResolver.GetString(-1066117874);
			sQuery += StringResolver.GetString(-1066131696);
			sQuery += StringResolver.GetString(-1066133482);
			sQuery += StringResolver.GetString(-1066122443) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066116386);
			sQuery += StringResolver.GetString(-1066116469);
			sQuery += StringResolver.GetString(-1066117874);
			sQuery += StringResolver.GetString(-1066133443);
			sQuery += StringResolver.GetString(-1066116541);
			sQuery += StringResolver.GetString(-1066116489);
			sQuery += StringResolver.GetString(-1066119267) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066116580);
			sQuery += StringResolver.GetString(-1066121652) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066116562);
			sQuery += StringResolver.GetString(-1066116222);
			sQuery += StringResolver.GetString(-1066116345);
		}
		if (bPrefCheck6)
		{
			sQuery += StringResolver.GetString(-1066119267) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066116310);
			sQuery += StringResolver.GetString(-1066121652) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066116963);
			sQuery += StringResolver.GetString(-1066117006) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066116310);
		}
		// With an empty rule table the script ends after the preference blocks.
		if (this.__htRules.Count > 0)
		{
			// The list opens with the separator, and each key at 401 adds itself plus another
			// separator. For keys K1 and K2 with separator S, the list becomes S K1 S K2 S.
			string strRuleKeys = StringResolver.GetString(-1066116650);
			bool bRule0 = false;
			bool bRule1 = false;
			bool bRule2 = false;
			bool bRule3 = false;
			bool bRule4 = false;
			bool bRule5 = false;
			bool bRule6 = false;
			bool bRule7 = false;
			bool bRule8 = false;
			foreach (DictionaryEntry rule in this.__htRules)
			{
				// The value is upper-cased and then tested against nine strings in turn. The first
				// match sets its flag. A value that matches none sets no flag, but its key is
				// still added to the list.
				string strRuleType = rule.Value.ToString().ToUpper();
				if (strRuleType == StringResolver.GetString(-1066116658))
				{
					bRule0 = true;
				}
				else if (strRuleType == StringResolver.GetString(-1066116666))
				{
					bRule1 = true;
				}
				else if (strRuleType == StringResolver.GetString(-1066116610))
				{
					bRule2 = true;
				}
				else if (strRuleType == StringResolver.GetString(-1066116618))
				{
					bRule3 = true;
				}
				else if (strRuleType == StringResolver.GetString(-1066116626))
				{
					bRule4 = true;
				}
				else if (strRuleType == StringResolver.GetString(-1066116634))
				{
					bRule5 = true;
				}
				else if (strRuleType == StringResolver.GetString(-1066116706))
				{
					bRule6 = true;
				}
				else if (strRuleType == StringResolver.GetString(-1066116714))
				{
					bRule7 = true;
				}
				else if (strRuleType == StringResolver.GetString(-1066116722))
				{
					bRule8 = true;
				}
				// This runs for every entry, including entries whose value matched no rule.
				strRuleKeys += rule.Key.ToString() + StringResolver.GetString(-1066116650);
			}
			// Emitted once whenever the table has entries, even if no value matched a rule.
			sQuery += StringResolver.GetString(-1066116730);
			// Each set flag adds one select, and all of them use the same key list. The selects
			// follow this fixed order, not the table order.
			sQuery += bRule0 ? this.BuildRuleSelect(StringResolver.GetString(-1066116768), strRuleKeys, StringResolver.GetString(-1066115399)) : string.Empty;
			sQuery += bRule1 ? this.BuildRuleSelect(StringResolver.GetString(-1066115410), strRuleKeys, StringResolver.GetString(-1066115486)) : string.Empty;
			sQuery += bRule2 ? this.BuildRuleSelect(StringResolver.GetString(-1066115568), strRuleKeys, StringResolver.GetString(-1066115116)) : string.Empty;
			sQuery += bRule3 ? this.BuildRuleSelect(StringResolver.GetString(-1066115078), strRuleKeys, StringResolver.GetString(-1066115138)) : string.Empty;
			// A single shared select covers rules 0 to 3 and 8. bRule8 has no effect other than
			// this select.
			sQuery += (bRule0 || bRule1 || bRule2 || bRule3 || bRule8) ? this.BuildRuleSelect(StringResolver.GetString(-1066115156), strRuleKeys, StringResolver.GetString(-1066115231)) : string.Empty;
			sQuery += bRule4 ? this.BuildRuleSelect(StringResolver.GetString(-1066115308), strRuleKeys, StringResolver.GetString(-1066115896)) : string.Empty;
			sQuery += bRule5 ? this.BuildRuleSelect(StringResolver.GetString(-1066115842), strRuleKeys, StringResolver.GetString(-1066115918)) : string.Empty;
			sQuery += bRule6 ? this.BuildRuleSelect(StringResolver.GetString(-1066115936), strRuleKeys, StringResolver.GetString(-1066115995)) : string.Empty;
			sQuery += bRule7 ? this.BuildRuleSelect(StringResolver.GetString(-1066116088), strRuleKeys, StringResolver.GetString(-1066115635)) : string.Empty;
			// Each set flag adds its own check items, two or three per rule.
			if (bRule0)
			{
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066115600));
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066115653));
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066115658));
			}
			if (bRule1)
			{
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066115667));
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066115752));
			}
			if (bRule2)
			{
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066115756));
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066115773));
			}
			if (bRule3)
			{
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066115713));
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066115734));
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066115738));
			}
			// These four checks and the node-specific fragment depend on rules 0 to 3 only, not on
			// bRule8.
			if (bRule0 || bRule1 || bRule2 || bRule3)
			{
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066115811));
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066115825));
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066115783));
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066115797));
				sQuery += StringResolver.GetString(-1066115801) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066114346);
			}
			if (bRule4)
			{
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066114375));
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066114380));
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066114400));
			}
			if (bRule5)
			{
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066114468));
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066114485));
			}
			if (bRule6)
			{
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066114489));
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066114445));
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066114452));
			}
			if (bRule7)
			{
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066114529));
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066114549));
				sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066114556));
			}
			// Always added last once rules exist. A table with no matching values therefore yields
			// only the opening fragment and this check.
			sQuery += this.BuildCheckQuery(StringResolver.GetString(-1066114506));
		}
		return sQuery;
	}

	/// <summary>
	/// Builds the mode 3 script: a leading fragment around __strQuery, then one FolderEntry per
	/// key, with module 1 and an empty last argument. The table's values are ignored. For two keys
	/// with __bDocumentOutdated true, the result is the lead plus before, entry and after for each
	/// key, seven fragments in all. An empty table gives only the lead.
	/// </summary>
	private string ConstructQueryForDocument()
	{
		string sQuery = StringResolver.GetString(-1066114525) + this.__strQuery + StringResolver.GetString(-1066134908);
		if (this.__htFolders.Count > 0)
		{
			foreach (DictionaryEntry dictionaryEntry in this.__htFolders)
			{
				if (this.__bDocumentOutdated)
				{
					sQuery += StringResolver.GetString(-1066114081) + dictionaryEntry.Key.ToString() + StringResolver.GetString(-1066114112);
				}
				sQuery += StringResolver.GetString(-1066125958) + ConnectionState.FolderEntry(ServerSettings.GetSelectedNodeText(), this.__strQuery, dictionaryEntry.Key.ToString(), 1, string.Empty);
				if (this.__bDocumentOutdated)
				{
					sQuery += StringResolver.GetString(-1066114081) + dictionaryEntry.Key.ToString() + StringResolver.GetString(-1066114068);
				}
			}
		}
		return sQuery;
	}

	/// <summary>
	/// The first step of mode 2. It reads rows tied to strForm and turns each row into a fragment
	/// of one batch, which runs once at the end.
	/// </summary>
	private void UpdateLog(string strForm)
	{
		string strError = string.Empty;
		// Opens with the same leading fragments that ConstructQueryForDocument uses, placed around
		// strForm.
		string strQuery = StringResolver.GetString(-1066114525) + strForm + StringResolver.GetString(-1066134908);
		DataTable dataTable = ConnectionState.ExecuteQuery(StringResolver.GetString(-1066114165) + strForm + StringResolver.GetString(-1066114133), ref strError);
		foreach (DataRow dataRow in dataTable.Rows)
		{
			// Trimmed before comparing, so values padded with spaces still match.
			string relationship = dataRow[StringResolver.GetString(-1066114302)].ToString().Trim();
			// Three branches each add their own fragment plus the row's value column. A row that
			// matches none adds nothing.
			if (relationship == StringResolver.GetString(-1066116634))
			{
				strQuery += StringResolver.GetString(-1066114267) + dataRow[StringResolver.GetString(-1066114868)].ToString();
			}
			else if (relationship == StringResolver.GetString(-1066114242) || relationship == StringResolver.GetString(-1066114249))
			{
				strQuery += StringResolver.GetString(-1066114821) + dataRow[StringResolver.GetString(-1066114868)].ToString();
			}
			else if (relationship == StringResolver.GetString(-1066114260))
			{
				strQuery += StringResolver.GetString(-1066114835) + dataRow[StringResolver.GetString(-1066114868)].ToString();
			}
		}
		// The batch runs even when no row matched, in which case it holds only the leading
		// fragments.
		ConnectionState.ExecuteNonQuery(strQuery);
	}

	/// <summary>
	/// The second step of mode 2. Each attempt builds two statements; the second adds one fragment
	/// containing strForm and swaps one fixed fragment.
	/// </summary>
	private void UpdateTotalLog(string strForm)
	{
		bool bDone = false;
		// A failing update is tried three times at most, so a lasting error cannot hold the run.
		int nAttempts = 0;
		while (!bDone && nAttempts++ < 3)
		{
			string sQuery = string.Empty;
			sQuery += StringResolver.GetString(-1066114922);
			sQuery += StringResolver.GetString(-1066114904);
			sQuery += StringResolver.GetString(-1066114997);
			sQuery += StringResolver.GetString(-1066114948);
			sQuery += StringResolver.GetString(-1066115026) + strForm + StringResolver.GetString(-1066114732) + strForm + StringResolver.GetString(-1066114712);
			sQuery += StringResolver.GetString(-1066113373);
			sQuery += StringResolver.GetString(-1066133482);
			sQuery += StringResolver.GetString(-1066113424);
			sQuery += StringResolver.GetString(-1066113059) + strForm + StringResolver.GetString(-1066113028);
			sQuery += StringResolver.GetString(-1066113140);
			sQuery += StringResolver.GetString(-1066133443);
			// Success depends first on this statement alone.
			bDone = ConnectionState.ExecuteNonQuery(sQuery);

			sQuery = string.Empty;
			sQuery += StringResolver.GetString(-1066114922);
			sQuery += StringResolver.GetString(-1066114904);
			sQuery += StringResolver.GetString(-1066114997);
			sQuery += StringResolver.GetString(-1066114948);
			sQuery += StringResolver.GetString(-1066115026) + strForm + StringResolver.GetString(-1066114732) + strForm + StringResolver.GetString(-1066114712);
			sQuery += StringResolver.GetString(-1066113160) + strForm + StringResolver.GetString(-1066134908);
			sQuery += StringResolver.GetString(-1066113373);
			sQuery += StringResolver.GetString(-1066133482);
			sQuery += StringResolver.GetString(-1066113424);
			sQuery += StringResolver.GetString(-1066113163);
			sQuery += StringResolver.GetString(-1066113140);
			sQuery += StringResolver.GetString(-1066133443);
			// The second statement runs either way, but its result counts only if the first
			// succeeded. bDone ends true only when both succeed in the same attempt. For example,
			// if the first succeeds and the second fails, the loop tries again; if the first
			// fails, the second still runs and bDone stays false.
			if (bDone)
			{
				bDone = ConnectionState.ExecuteNonQuery(sQuery);
			}
			else
			{
				ConnectionState.ExecuteNonQuery(sQuery);
			}
		}
	}

	/// <summary>
	/// Runs UpdateLog, then UpdateTotalLog, then two more statements built around strForm, in that
	/// order. The return values of the last two are not checked, and neither the result nor the
	/// error field is set.
	/// </summary>
	private void RetrieveData(string strForm)
	{
		this.UpdateLog(strForm);
		this.UpdateTotalLog(strForm);
		string sQuery = string.Empty;
		sQuery += StringResolver.GetString(-1066113232) + strForm + StringResolver.GetString(-1066113838) + strForm + StringResolver.GetString(-1066113863);
		sQuery += StringResolver.GetString(-1066133482);
		sQuery += StringResolver.GetString(-1066113957);
		sQuery += StringResolver.GetString(-1066114904);
		sQuery += StringResolver.GetString(-1066113934);
		sQuery += StringResolver.GetString(-1066114032);
		sQuery += StringResolver.GetString(-1066113994);
		sQuery += StringResolver.GetString(-1066113572);
		sQuery += StringResolver.GetString(-1066113537);
		sQuery += StringResolver.GetString(-1066113702) + strForm + StringResolver.GetString(-1066112338);
		sQuery += StringResolver.GetString(-1066112045);
		sQuery += StringResolver.GetString(-1066112060);
		sQuery += StringResolver.GetString(-1066131696);
		sQuery += StringResolver.GetString(-1066133482);
		sQuery += StringResolver.GetString(-1066112086) + strForm + StringResolver.GetString(-1066112183);
		sQuery += StringResolver.GetString(-1066112772);
		sQuery += StringResolver.GetString(-1066112060);
		sQuery += StringResolver.GetString(-1066133443);
		sQuery += StringResolver.GetString(-1066112796);
		sQuery += StringResolver.GetString(-1066112882);
		sQuery += StringResolver.GetString(-1066133443);
		ConnectionState.ExecuteNonQuery(sQuery);

		// Shares the first three fragments of the statement above, followed by its own fragments.
		sQuery = string.Empty;
		sQuery += StringResolver.GetString(-1066113232) + strForm + StringResolver.GetString(-1066113838) + strForm + StringResolver.GetString(-1066113863);
		sQuery += StringResolver.GetString(-1066133482);
		sQuery += StringResolver.GetString(-1066113957);
		sQuery += StringResolver.GetString(-1066112843);
		sQuery += StringResolver.GetString(-1066112950);
		sQuery += StringResolver.GetString(-1066112970) + strForm + StringResolver.GetString(-1066112568);
		sQuery += StringResolver.GetString(-1066112772);
		sQuery += StringResolver.GetString(-1066133443);
		ConnectionState.ExecuteNonQuery(sQuery);
	}

	/// <summary>
	/// Starts the timer before the thread so the bar animates from the start. The thread reference
	/// is not kept, and nothing joins or waits on it.
	/// </summary>
	private void ScriptBuilderForm_Load(object sender, EventArgs e)
	{
		this.tmrAuto.Start();
		Thread thread = new Thread(new ThreadStart(this.Execute));
		thread.Start();
	}

	/// <summary>
	/// Runs on the UI thread. The bar counts up one step per tick and wraps: at 99 a tick sets it
	/// to 100, and the next tick resets it to 0 and then makes it 1, since the designer leaves the
	/// default maximum of 100.
	/// </summary>
	private void tmrAuto_Tick(object sender, EventArgs e)
	{
		if (this.prgMain.Value == 100)
		{
			this.prgMain.Value = 0;
		}
		this.prgMain.Value++;
		// Polled on every tick, so the form closes on the first tick after RunCheck calls
		// SetAccepted.
		if (this.IsAccepted())
		{
			this.tmrAuto.Stop();
			base.Close();
		}
	}

	/// <summary>
	/// Releases the designer-created components and then lets the base class dispose the form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScriptBuilderForm));
		this.prgMain = new System.Windows.Forms.ProgressBar();
		this.SuspendLayout();
		// 
		// prgMain
		// 
		this.prgMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.prgMain.Location = new System.Drawing.Point(4, 4);
		this.prgMain.Name = StringResolver.GetString(-1066112535);
		this.prgMain.Size = new System.Drawing.Size(210, 23);
		this.prgMain.TabIndex = 0;
		// 
		// ScriptBuilderForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.SystemColors.ControlLight;
		this.ClientSize = new System.Drawing.Size(218, 31);
		this.ControlBox = false;
		this.Controls.Add(this.prgMain);
		this.ForeColor = System.Drawing.SystemColors.ControlLight;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringResolver.GetString(-1066138914))));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringResolver.GetString(-1066112615);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringResolver.GetString(-1066112628);
		this.Load += new System.EventHandler(this.ScriptBuilderForm_Load);
		this.ResumeLayout(false);
	}

	#endregion

	/// <summary>
	/// The worker thread's entry point. Keeping RunCheck off the UI thread lets tmrAuto_Tick keep
	/// updating the bar while the database calls block.
	/// </summary>
	private void Execute()
	{
		this.RunCheck();
	}
}
