/*
 * Converts portal search data between the SOAP-side classes in this namespace and the XP
 * procedural classes, in both directions: requests, filter trees, fields, field values, result
 * items and search results. Each public static method converts one type or one array of that type,
 * and composite converters delegate to the element converters. Clause items and clauses call each
 * other, so a filter tree of any nesting depth is walked down to its leaves. Every converter
 * returns null for null input, so an absent part of the graph stays absent instead of throwing.
 * The class keeps no state, so calls need no particular order.
 */
using com.dalrilia.remote.prc.xp;
using System;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.search.soap;

namespace com.dalrilia.remote.prc.search.soap
{
	public sealed class HelperClassConverter
	{
		/// <summary>
		/// The private constructor blocks instantiation; every member is static, so callers use the
		/// class name directly.
		/// </summary>
		private HelperClassConverter(){}

		/// <summary>
		/// Copies the fifteen request settings from the XP getters into the SOAP object's public
		/// fields. Scalars and int arrays are assigned directly, while fields to return, the
		/// order-by field and the filter go through their own converters. Its counterpart is
		/// portalSearchRequestToXPPortalSearchRequest, and a setting added to one should be added
		/// to the other.
		/// </summary>
		public static PortalSearchRequest  xpPortalSearchRequestToPortalSearchRequest(com.dalrilia.remote.prc.search.procedural.xp.XPPortalSearchRequest  input)
		{
			if ( input == null )
				return null;

			com.dalrilia.remote.prc.search.soap.PortalSearchRequest  output = new com.dalrilia.remote.prc.search.soap.PortalSearchRequest  ();
			System.String i1 = input.getQueryString();
			output.sQueryString = (i1);

			System.String i2 = input.getLanguage();
			output.sLanguage = (i2);

			System.Boolean i3 = input.isLimitByLocale();
			output.bLimitByLocale = (i3);

			// The array is converted element by element; a null array from the getter stays null
			// rather than becoming empty.
			com.dalrilia.remote.prc.search.soap.Field[] i4 = xpFieldArrayToFieldArray(input.getFieldsToReturn());
			output.aFieldsToReturn = (i4);

			int[] i5 = input.getDocFoldersToSearch();
			output.aDocFoldersToSearch = (i5);

			System.Boolean i6 = input.isIncludeAdminSubfolders();
			output.bIncludeAdminSubfolders = (i6);

			System.Boolean i7 = input.isIncludeDocSubfolders();
			output.bIncludeDocSubfolders = (i7);

			int[] i8 = input.getAdminFoldersToSearch();
			output.aAdminFoldersToSearch = (i8);

			int[] i9 = input.getObjectTypesToSearch();
			output.aObjectTypesToSearch = (i9);

			System.Boolean i10 = input.isUseBestBets();
			output.bUseBestBets = (i10);

			System.Int32 i11 = input.getFirstResultToReturn();
			output.iFirstResultToReturn = (i11);

			System.Int32 i12 = input.getMaxResultsToReturn();
			output.iMaxResultsToReturn = (i12);

			com.dalrilia.remote.prc.search.soap.Field i13 = xpFieldToField(input.getOrderBy());
			output.OrderBy = (i13);

			System.Boolean i14 = input.isOrderAscending();
			output.bOrderAscending = (i14);

			// The filter's root clause item is converted through xpClauseItemToClauseItem, which
			// recurses through any nested clauses.
			com.dalrilia.remote.prc.search.soap.ClauseItem i15 = xpClauseItemToClauseItem(input.getFilter());
			output.Filter = (i15);

			return output;
		}

		/// <summary>
		/// The output has the same length and index order as the input, so an empty array gives an
		/// empty array. A null element gives a null entry, because clauseItemToXPClauseItem returns
		/// null for null.
		/// </summary>
		public static com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem [] clauseItemArrayToXPClauseItemArray(ClauseItem [] input)
		{
			if ( input == null )
				return null;

			com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem [] output = new com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem [input.Length];
			for ( int i = 0; i < input.Length; i++ )
			{
				ClauseItem i1 = input[i];
				com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem i2 = clauseItemToXPClauseItem(i1);
				output[i] = (i2);
			}
			return output;
		}

		/// <summary>
		/// A clause item carries a filter statement and a nested clause, converted independently.
		/// Either may be null and simply stays null in the output. The nested clause goes back
		/// through the array converter, so recursion depth equals the nesting depth of the filter
		/// tree.
		/// </summary>
		public static com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem  clauseItemToXPClauseItem(com.dalrilia.remote.prc.search.soap.ClauseItem  input)
		{
			if ( input == null )
				return null;

			com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem  output = new com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem  ();
			com.dalrilia.remote.prc.search.soap.FilterStatement  i1 = input.statement;
			com.dalrilia.remote.prc.search.procedural.xp.XPFilterStatement  i2 = filterStatementToXPFilterStatement(i1);
			output.setStatement(i2);

			com.dalrilia.remote.prc.search.soap.Clause  i3 = input.clause;
			com.dalrilia.remote.prc.search.procedural.xp.XPClause  i4 = clauseToXPClause(i3);
			output.setClause(i4);

			return output;
		}

		/// <summary>
		/// The operator integer is copied unchanged, with no check of its value, and the clause's
		/// items are converted through the array converter.
		/// </summary>
		public static com.dalrilia.remote.prc.search.procedural.xp.XPClause  clauseToXPClause(com.dalrilia.remote.prc.search.soap.Clause  input)
		{
			if ( input == null )
				return null;

			com.dalrilia.remote.prc.search.procedural.xp.XPClause  output = new com.dalrilia.remote.prc.search.procedural.xp.XPClause  ();
			// The @ prefix is needed because operator is a C# keyword; it names the SOAP field
			// called operator.
			System.Int32 i1 = input.@operator;
			output.setOperator(i1);

			com.dalrilia.remote.prc.search.soap.ClauseItem [] i2 = input.clauseItems;
			com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem [] i3 = clauseItemArrayToXPClauseItemArray(i2);
			output.setClauseItems(i3);

			return output;
		}

		public static com.dalrilia.remote.prc.search.procedural.xp.XPField [] fieldArrayToXPFieldArray(Field [] input)
		{
			if ( input == null )
				return null;

			com.dalrilia.remote.prc.search.procedural.xp.XPField [] output = new com.dalrilia.remote.prc.search.procedural.xp.XPField [input.Length];
			for ( int i = 0; i < input.Length; i++ )
			{
				output[i] = (fieldToXPField(input[i]));
			}
			return output;
		}

		/// <summary>
		/// Only the name is carried across, since a field here consists of nothing else.
		/// </summary>
		public static com.dalrilia.remote.prc.search.procedural.xp.XPField  fieldToXPField(com.dalrilia.remote.prc.search.soap.Field  input)
		{
			if ( input == null )
				return null;

			com.dalrilia.remote.prc.search.procedural.xp.XPField  output = new com.dalrilia.remote.prc.search.procedural.xp.XPField  ();
			System.String i1 = input.name;
			output.setName(i1);

			return output;
		}

		public static com.dalrilia.remote.prc.search.procedural.xp.XPFieldWithValue [] fieldWithValueArrayToXPFieldWithValueArray(FieldWithValue [] input)
		{
			if ( input == null )
				return null;

			com.dalrilia.remote.prc.search.procedural.xp.XPFieldWithValue [] output = new com.dalrilia.remote.prc.search.procedural.xp.XPFieldWithValue [input.Length];
			for ( int i = 0; i < input.Length; i++ )
			{
				FieldWithValue i1 = input[i];
				com.dalrilia.remote.prc.search.procedural.xp.XPFieldWithValue i2 = fieldWithValueToXPFieldWithValue(i1);
				output[i] = (i2);
			}
			return output;
		}

		/// <summary>
		/// Unlike the filter-statement converter, the value here is passed through
		/// NativeValueToXPValue, so .NET numbers and dates arrive on the XP side wrapped in XP
		/// types.
		/// </summary>
		public static com.dalrilia.remote.prc.search.procedural.xp.XPFieldWithValue  fieldWithValueToXPFieldWithValue(com.dalrilia.remote.prc.search.soap.FieldWithValue  input)
		{
			if ( input == null )
				return null;

			com.dalrilia.remote.prc.search.procedural.xp.XPFieldWithValue  output = new com.dalrilia.remote.prc.search.procedural.xp.XPFieldWithValue  ();
			System.String i1 = input.name;
			output.setName(i1);

			System.Object i2 = NativeValueToXPValue(input.value);
			output.setValue(i2);
			return output;
		}

		/// <summary>
		/// Maps boxed .NET values to XP wrappers by runtime type, testing in this order: Int32 to
		/// XPInteger, Single to XPFloat, Double to XPFloat, DateTime to XPDateTime. Anything else
		/// is returned unchanged, including strings, Int64 and other integer widths. A null input
		/// fails every is test and comes back as null.
		/// </summary>
		public static System.Object NativeValueToXPValue(System.Object input )
		{
			if ( input is System.Int32 )
				return new XPInteger((System.Int32)input);
			else if ( input is System.Single )
				return new XPFloat((System.Single)input);
			else if ( input is System.Double )
				return new XPFloat(System.Convert.ToSingle((System.Double)input));
			else if ( input is DateTime )
			{
				DateTime dt = (DateTime)input;
				return new com.dalrilia.openfoundation.util.XPDateTime(dt);
			}
			else 
				return input;
		}

		/// <summary>
		/// The operand field is converted, but the operator and value are copied unchanged. The
		/// value does not pass through NativeValueToXPValue as field values do.
		/// </summary>
		public static com.dalrilia.remote.prc.search.procedural.xp.XPFilterStatement  filterStatementToXPFilterStatement(com.dalrilia.remote.prc.search.soap.FilterStatement  input)
		{
			if ( input == null )
				return null;

			com.dalrilia.remote.prc.search.procedural.xp.XPFilterStatement  output = new com.dalrilia.remote.prc.search.procedural.xp.XPFilterStatement  ();
			com.dalrilia.remote.prc.search.soap.Field  i1 = input.operand;
			com.dalrilia.remote.prc.search.procedural.xp.XPField  i2 = fieldToXPField(i1);
			output.setOperand(i2);

			System.Int32 i3 = input.@operator;
			output.setOperator(i3);

			System.Object i4 = input.value;
			output.setValue(i4);

			return output;
		}

		/// <summary>
		/// The reverse of xpPortalSearchRequestToPortalSearchRequest: the same fifteen settings are
		/// read from the SOAP fields and applied through the XP setters. Fields to return, the
		/// order-by field and the filter are converted, and everything else is passed directly.
		/// </summary>
		public static com.dalrilia.remote.prc.search.procedural.xp.XPPortalSearchRequest  portalSearchRequestToXPPortalSearchRequest(com.dalrilia.remote.prc.search.soap.PortalSearchRequest  input)
		{
			if ( input == null )
				return null;

			com.dalrilia.remote.prc.search.procedural.xp.XPPortalSearchRequest  output = new com.dalrilia.remote.prc.search.procedural.xp.XPPortalSearchRequest  ();
			System.String i1 = input.sQueryString;
			output.setQueryString(i1);

			System.String i2 = input.sLanguage;
			output.setLanguage(i2);

			System.Boolean i3 = input.bLimitByLocale;
			output.setLimitByLocale(i3);

			com.dalrilia.remote.prc.search.procedural.xp.XPField [] i4 = fieldArrayToXPFieldArray(input.aFieldsToReturn);
			output.setFieldsToReturn(i4);

			int[] i5 = input.aDocFoldersToSearch;
			output.setDocFoldersToSearch(i5);

			System.Boolean i6 = input.bIncludeAdminSubfolders;
			output.setIncludeAdminSubfolders(i6);

			System.Boolean i7 = input.bIncludeDocSubfolders;
			output.setIncludeDocSubfolders(i7);

			int[] i8 = input.aAdminFoldersToSearch;
			output.setAdminFoldersToSearch(i8);

			int[] i9 = input.aObjectTypesToSearch;
			output.setObjectTypesToSearch(i9);

			System.Boolean i10 = input.bUseBestBets;
			output.setUseBestBets(i10);

			System.Int32 i11 = input.iFirstResultToReturn;
			output.setFirstResultToReturn(i11);

			System.Int32 i12 = input.iMaxResultsToReturn;
			output.setMaxResultsToReturn(i12);

			com.dalrilia.remote.prc.search.procedural.xp.XPField  i13 = fieldToXPField(input.OrderBy);
			output.setOrderBy(i13);

			System.Boolean i14 = input.bOrderAscending;
			output.setOrderAscending(i14);

			com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem  i15 = clauseItemToXPClauseItem(input.Filter);
			output.setFilter(i15);

			return output;
		}

		/// <summary>
		/// The output keeps the input's length and order, and a null element becomes a null entry.
		/// </summary>
		public static com.dalrilia.remote.prc.search.procedural.xp.XPResultItem [] resultItemArrayToXPResultItemArray(ResultItem [] input)
		{
			if ( input == null )
				return null;

			com.dalrilia.remote.prc.search.procedural.xp.XPResultItem [] output = new com.dalrilia.remote.prc.search.procedural.xp.XPResultItem [input.Length];
			for ( int i = 0; i < input.Length; i++ )
			{
				ResultItem i1 = input[i];
				com.dalrilia.remote.prc.search.procedural.xp.XPResultItem i2 = resultItemToXPResultItem(i1);
				output[i] = (i2);
			}
			return output;
		}

		/// <summary>
		/// A result item is only its array of fields with values, converted element by element with
		/// value wrapping.
		/// </summary>
		public static com.dalrilia.remote.prc.search.procedural.xp.XPResultItem  resultItemToXPResultItem(com.dalrilia.remote.prc.search.soap.ResultItem  input)
		{
			if ( input == null )
				return null;

			com.dalrilia.remote.prc.search.procedural.xp.XPResultItem  output = new com.dalrilia.remote.prc.search.procedural.xp.XPResultItem  ();
			com.dalrilia.remote.prc.search.soap.FieldWithValue [] i1 = input.fields;
			com.dalrilia.remote.prc.search.procedural.xp.XPFieldWithValue [] i2 = fieldWithValueArrayToXPFieldWithValueArray(i1);
			output.setFields(i2);

			return output;
		}

		/// <summary>
		/// The four counters are copied as given, without being recomputed from the results array.
		/// Result items are then converted through resultItemArrayToXPResultItemArray.
		/// </summary>
		public static com.dalrilia.remote.prc.search.procedural.xp.XPSearchResults  searchResultsToXPSearchResults(com.dalrilia.remote.prc.search.soap.SearchResults  input)
		{
			if ( input == null )
				return null;

			com.dalrilia.remote.prc.search.procedural.xp.XPSearchResults  output = new com.dalrilia.remote.prc.search.procedural.xp.XPSearchResults  ();
			System.Int32 i1 = input.totalMatches;
			output.setTotalMatches(i1);

			System.Int32 i2 = input.numberReturned;
			output.setNumberReturned(i2);

			System.Int32 i3 = input.firstResult;
			output.setFirstResult(i3);

			System.Int32 i4 = input.warning;
			output.setWarning(i4);

			com.dalrilia.remote.prc.search.soap.ResultItem [] i5 = input.results;
			com.dalrilia.remote.prc.search.procedural.xp.XPResultItem [] i6 = resultItemArrayToXPResultItemArray(i5);
			output.setResults(i6);

			return output;
		}

		/// <summary>
		/// Mirror of clauseItemArrayToXPClauseItemArray for the XP-to-SOAP direction: same length
		/// and order, with null entries preserved.
		/// </summary>
		public static ClauseItem [] xpClauseItemArrayToClauseItemArray(com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem [] input)
		{
			if ( input == null )
				return null;

			ClauseItem [] output = new ClauseItem [input.Length];
			for ( int i = 0; i < input.Length; i++ )
			{
				com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem i1 = input[i];
				ClauseItem i2 = xpClauseItemToClauseItem(i1);
				output[i] = (i2);
			}
			return output;
		}

		/// <summary>
		/// Mirror of clauseItemToXPClauseItem; it calls xpClauseToClause, which comes back here
		/// through the array converter, so nested clauses are rebuilt to full depth.
		/// </summary>
		public static ClauseItem  xpClauseItemToClauseItem(com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem  input)
		{
			if ( input == null )
				return null;

			ClauseItem  output = new ClauseItem  ();
			com.dalrilia.remote.prc.search.procedural.xp.XPFilterStatement  i1 = input.getStatement();
			com.dalrilia.remote.prc.search.soap.FilterStatement  i2 = xpFilterStatementToFilterStatement(i1);
			output.statement = (i2);

			com.dalrilia.remote.prc.search.procedural.xp.XPClause  i3 = input.getClause();
			com.dalrilia.remote.prc.search.soap.Clause  i4 = xpClauseToClause(i3);
			output.clause = (i4);

			return output;
		}

		/// <summary>
		/// The operator integer is copied unchanged into the keyword-named SOAP field, and the
		/// nested items are converted recursively.
		/// </summary>
		public static Clause  xpClauseToClause(com.dalrilia.remote.prc.search.procedural.xp.XPClause  input)
		{
			if ( input == null )
				return null;

			Clause  output = new Clause  ();
			System.Int32 i1 = input.getOperator();
			output.@operator = (i1);

			com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem [] i2 = input.getClauseItems();
			ClauseItem [] i3 = xpClauseItemArrayToClauseItemArray(i2);
			output.clauseItems = (i3);

			return output;
		}

		public static Field [] xpFieldArrayToFieldArray(com.dalrilia.remote.prc.search.procedural.xp.XPField [] input)
		{
			if ( input == null )
				return null;

			Field [] output = new Field [input.Length];
			for ( int i = 0; i < input.Length; i++ )
			{
				output[i] = (xpFieldToField(input[i]));
			}
			return output;
		}

		/// <summary>
		/// Copies the name only; a null XP field gives a null SOAP field.
		/// </summary>
		public static Field  xpFieldToField(com.dalrilia.remote.prc.search.procedural.xp.XPField  input)
		{
			if ( input == null )
				return null;

			Field  output = new Field  ();
			System.String i1 = input.getName();
			output.name = (i1);

			return output;
		}

		public static FieldWithValue [] xpFieldWithValueArrayToFieldWithValueArray(com.dalrilia.remote.prc.search.procedural.xp.XPFieldWithValue [] input)
		{
			if ( input == null )
				return null;

			FieldWithValue [] output = new FieldWithValue [input.Length];
			for ( int i = 0; i < input.Length; i++ )
			{
				com.dalrilia.remote.prc.search.procedural.xp.XPFieldWithValue i1 = input[i];
				FieldWithValue i2 = xpFieldWithValueToFieldWithValue(i1);
				output[i] = (i2);
			}
			return output;
		}

		/// <summary>
		/// The value is copied exactly as getValue returns it. No reverse of NativeValueToXPValue
		/// is applied, so any XP wrapper objects reach the SOAP side unchanged.
		/// </summary>
		public static FieldWithValue  xpFieldWithValueToFieldWithValue(com.dalrilia.remote.prc.search.procedural.xp.XPFieldWithValue  input)
		{
			if ( input == null )
				return null;

			FieldWithValue  output = new FieldWithValue  ();
			System.String i1 = input.getName();
			output.name = (i1);

			System.Object i2 = input.getValue();
			output.value = (i2);
			return output;
		}

		/// <summary>
		/// The operand field is converted; the operator and value are copied unchanged, matching
		/// filterStatementToXPFilterStatement.
		/// </summary>
		public static FilterStatement  xpFilterStatementToFilterStatement(com.dalrilia.remote.prc.search.procedural.xp.XPFilterStatement  input)
		{
			if ( input == null )
				return null;

			FilterStatement  output = new FilterStatement  ();
			com.dalrilia.remote.prc.search.procedural.xp.XPField  i1 = input.getOperand();
			Field  i2 = xpFieldToField(i1);
			output.operand = (i2);

			System.Int32 i3 = input.getOperator();
			output.@operator = (i3);

			System.Object i4 = input.getValue();
			output.value = (i4);

			return output;
		}

		/// <summary>
		/// Same length and order as the input, with null entries preserved.
		/// </summary>
		public static ResultItem [] xpResultItemArrayToResultItemArray(com.dalrilia.remote.prc.search.procedural.xp.XPResultItem [] input)
		{
			if ( input == null )
				return null;

			ResultItem [] output = new ResultItem [input.Length];
			for ( int i = 0; i < input.Length; i++ )
			{
				com.dalrilia.remote.prc.search.procedural.xp.XPResultItem i1 = input[i];
				ResultItem i2 = xpResultItemToResultItem(i1);
				output[i] = (i2);
			}
			return output;
		}

		public static ResultItem  xpResultItemToResultItem(com.dalrilia.remote.prc.search.procedural.xp.XPResultItem  input)
		{
			if ( input == null )
				return null;

			ResultItem  output = new ResultItem  ();
			com.dalrilia.remote.prc.search.procedural.xp.XPFieldWithValue [] i1 = input.getFields();
			FieldWithValue [] i2 = xpFieldWithValueArrayToFieldWithValueArray(i1);
			output.fields = (i2);

			return output;
		}

		/// <summary>
		/// Mirror of searchResultsToXPSearchResults. numberReturned is taken as reported and is not
		/// checked against the length of the converted results array.
		/// </summary>
		public static SearchResults  xpSearchResultsToSearchResults(com.dalrilia.remote.prc.search.procedural.xp.XPSearchResults  input)
		{
			if ( input == null )
				return null;

			SearchResults  output = new SearchResults  ();
			System.Int32 i1 = input.getTotalMatches();
			output.totalMatches = (i1);

			System.Int32 i2 = input.getNumberReturned();
			output.numberReturned = (i2);

			System.Int32 i3 = input.getFirstResult();
			output.firstResult = (i3);

			System.Int32 i4 = input.getWarning();
			output.warning = (i4);

			com.dalrilia.remote.prc.search.procedural.xp.XPResultItem [] i5 = input.getResults();
			ResultItem [] i6 = xpResultItemArrayToResultItemArray(i5);
			output.results = (i6);
			return output;
		}
	}
}
