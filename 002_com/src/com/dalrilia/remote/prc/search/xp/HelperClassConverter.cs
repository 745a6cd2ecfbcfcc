/*
 * Converts a portal search between the client objects that callers build and the procedural
 * objects sent to the search service, and converts the service's results back.
 * XPPortalSearchRequest.execute calls the request converter, passes its output to portalSearch,
 * and hands the raw results to the response converter. Every converter returns null for a null
 * input, and every array converter keeps the length and order of its input. Filter trees are
 * converted recursively: a clause becomes a clause holding items, and each item holds a converted
 * statement, a converted nested clause, or both.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.search.procedural.xp;
using com.dalrilia.remote.prc.search.xp;
using com.dalrilia.remote.prc.xp;
namespace com.dalrilia.remote.prc.search.xp
{
	public class HelperClassConverter
	{
		/// <summary>
		/// The class has only static methods, so the private constructor keeps it from being
		/// instantiated.
		/// </summary>
		private HelperClassConverter()
		{
		}

		/// <summary>
		/// Reads every setting from the client request and copies it into a new procedural request.
		/// The portal request's getters give empty arrays rather than null for unset folders,
		/// fields and object types, so those arrays always reach the procedural request non-null.
		/// </summary>
		public static com.dalrilia.remote.prc.search.procedural.xp.XPPortalSearchRequest clientXpPortalSearchRequestToProceduralXpPortalSearchRequest(XPPortalSearchRequest input)
		{
			if (input == null)
				return null;
			System.String language = input.getLanguage();
			bool limitByLocale = input.isLimitByLocale();
			bool orderAscending = input.isOrderAscending();
			XPField[] fieldsToReturn = input.getFieldsToReturn();
			int[] docSearchFolders = input.getDocFoldersToSearch();
			bool includeSubFolders = input.isIncludeSubFolders();
			int[] adminSearchFolders = input.getAdminFoldersToSearch();
			XPObjectClass[] objectClassesToSearch = input.getObjectTypesToSearch();
			int firstResult = input.getFirstResult();
			int maxResults = input.getMaxResults();
			XPField resultsOrderByField = input.getResultsOrderBy();
			System.String queryString = input.getQueryString();
			// The cast assumes the filter came from the XPFilterClause factories; any other
			// IXPFilterClause implementation throws InvalidCastException here.
			XPFilterClause filterClause = (XPFilterClause)input.getFilterClause();
			bool useBestBets = input.isUseBestBets();
			com.dalrilia.remote.prc.search.procedural.xp.XPPortalSearchRequest output = new com.dalrilia.remote.prc.search.procedural.xp.XPPortalSearchRequest();
			output.setLanguage(language);
			output.setLimitByLocale(limitByLocale);
			output.setOrderAscending(orderAscending);
			output.setFieldsToReturn(clientXPPortalFieldArrayToProceduralXPFieldArray(fieldsToReturn));
			// The client request keeps one subfolder flag for both folder kinds, so the same value
			// is written to both procedural flags.
			output.setIncludeAdminSubfolders(includeSubFolders);
			output.setIncludeDocSubfolders(includeSubFolders);
			output.setDocFoldersToSearch(docSearchFolders);
			output.setAdminFoldersToSearch(adminSearchFolders);
			output.setObjectTypesToSearch(xpObjectClassArrayToIntArray(objectClassesToSearch));
			output.setFirstResultToReturn(firstResult);
			output.setMaxResultsToReturn(maxResults);
			output.setOrderBy(clientXPPortalFieldToProceduralXPField(resultsOrderByField));
			output.setUseBestBets(useBestBets);
			// With no filter the query string is sent alone, even if null; with a filter and no
			// query string only the filter is sent; with both, both are sent. execute has already
			// rejected a request that has a blank query string and no filter.
			if (filterClause == null)
				output.setQueryString(queryString);
			else if (queryString == null)
			{
				com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem filter = clientXPFilterClauseToProceduralXPClauseItem(filterClause);
				output.setFilter(filter);
			}
			else
			{
				output.setQueryString(queryString);
				com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem filter = clientXPFilterClauseToProceduralXPClauseItem(filterClause);
				output.setFilter(filter);
			}
			return output;
		}

		/// <summary>
		/// Each object class becomes its toInteger code at the same index.
		/// </summary>
		public static int[] xpObjectClassArrayToIntArray(XPObjectClass[] input)
		{
			if (input == null)
				return null;
			int[] output = new int[input.Length];
			for (int i = 0; i < input.Length; i++)
			{
				XPObjectClass objectClass = input[i];
				output[i] = objectClass.toInteger();
			}
			return output;
		}

		/// <summary>
		/// Only the field name is carried over; the searchable and retrievable flags do not appear
		/// in the procedural field. This does the same work as clientXPFieldToProceduralXPField.
		/// </summary>
		public static com.dalrilia.remote.prc.search.procedural.xp.XPField clientXPPortalFieldToProceduralXPField(XPField input)
		{
			if (input == null)
				return null;
			com.dalrilia.remote.prc.search.procedural.xp.XPField output = new com.dalrilia.remote.prc.search.procedural.xp.XPField();
			System.String name = input.getActualName();
			output.setName(name);
			return output;
		}

		/// <summary>
		/// A null entry in the input becomes a null entry at the same index in the output.
		/// </summary>
		public static com.dalrilia.remote.prc.search.procedural.xp.XPField[] clientXPPortalFieldArrayToProceduralXPFieldArray(XPField[] input)
		{
			if (input == null)
				return null;
			com.dalrilia.remote.prc.search.procedural.xp.XPField[] output = new com.dalrilia.remote.prc.search.procedural.xp.XPField[input.Length];
			for (int i = 0; i < input.Length; i++)
			{
				XPField field = input[i];
				com.dalrilia.remote.prc.search.procedural.xp.XPField tmp = clientXPPortalFieldToProceduralXPField(field);
				output[i] = tmp;
			}
			return output;
		}

		/// <summary>
		/// Copies the counts and first-result index unchanged and turns the integer warning code
		/// into an XPSearchWarning through getXPSearchWarning.
		/// </summary>
		public static XPSearchResponse proceduralXPSearchResultToClientXPSearchResponse(com.dalrilia.remote.prc.search.procedural.xp.XPSearchResults input)
		{
			if (input == null)
				return null;
			int totalMatches = input.getTotalMatches();
			int numberReturned = input.getNumberReturned();
			int firstResult = input.getFirstResult();
			int warning = input.getWarning();
			com.dalrilia.remote.prc.search.procedural.xp.XPResultItem[] resultItemArray = input.getResults();
			XPSearchResponse output = new XPSearchResponse();
			output.setTotalCount(totalMatches);
			output.setReturnedCount(numberReturned);
			output.setFirstResultIndex(firstResult);
			output.setWarning(getXPSearchWarning(warning));
			XPSearchResultSet results = proceduralXPResultItemArrayToClientXPSearchResultSet(resultItemArray);
			output.setResultSet(results);
			return output;
		}

		/// <summary>
		/// A null item array gives a null result set, while an empty array gives a result set with
		/// an empty list. Null items are added to the list as null entries.
		/// </summary>
		public static XPSearchResultSet proceduralXPResultItemArrayToClientXPSearchResultSet(com.dalrilia.remote.prc.search.procedural.xp.XPResultItem[] input)
		{
			if (input == null)
				return null;
			XPArrayList xpArrayList = new XPArrayList();
			XPSearchResultSet output = new XPSearchResultSet();
			for (int i = 0; i < input.Length; i++)
			{
				com.dalrilia.remote.prc.search.procedural.xp.XPResultItem resultItem = input[i];
				XPPortalSearchResult result = proceduralXPResultItemToClientXPPortalSearchResult(resultItem);
				xpArrayList.Add(result);
			}
			output.setResults(xpArrayList);
			return output;
		}

		/// <summary>
		/// The raw field-and-value array is handed to the result unchanged.
		/// </summary>
		public static XPPortalSearchResult proceduralXPResultItemToClientXPPortalSearchResult(com.dalrilia.remote.prc.search.procedural.xp.XPResultItem input)
		{
			if (input == null)
				return null;
			XPPortalSearchResult output = new XPPortalSearchResult();
			com.dalrilia.remote.prc.search.procedural.xp.XPFieldWithValue[] fields = input.getFields();
			output.setFieldsWithValues(fields);
			return output;
		}

		/// <summary>
		/// The top-level filter becomes a clause item that holds a clause rather than a statement,
		/// and that clause carries the filter's operator and its converted items. This item is the
		/// root of the procedural filter tree.
		/// </summary>
		public static com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem clientXPFilterClauseToProceduralXPClauseItem(XPFilterClause input)
		{
			if (input == null)
				return null;
			com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem output = new com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem();
			XPClauseItem[] clauseItems = input.getClauseItems();
			com.dalrilia.remote.prc.search.procedural.xp.XPClause clause = new com.dalrilia.remote.prc.search.procedural.xp.XPClause();
			clause.setOperator(input.getOperator());
			com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem[] tmp = clientXPClauseItemArrayToProceduralXPClauseItemArray(clauseItems);
			clause.setClauseItems(tmp);
			output.setClause(clause);
			return output;
		}

		/// <summary>
		/// Works together with clientXPClauseItemToProceduralXPClauseItem to convert a nested
		/// clause, recursing as deep as the clauses are nested.
		/// </summary>
		public static com.dalrilia.remote.prc.search.procedural.xp.XPClause clientXPClauseToProceduralXPClause(XPClause input)
		{
			if (input == null)
				return null;
			com.dalrilia.remote.prc.search.procedural.xp.XPClause output = new com.dalrilia.remote.prc.search.procedural.xp.XPClause();
			int op = input.getOperator();
			output.setOperator(op);
			XPClauseItem[] clauseItems = input.getClauseItems();
			com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem[] tmp = clientXPClauseItemArrayToProceduralXPClauseItemArray(clauseItems);
			output.setClauseItems(tmp);
			return output;
		}

		public static com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem[] clientXPClauseItemArrayToProceduralXPClauseItemArray(XPClauseItem[] input)
		{
			if (input == null)
				return null;
			com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem[] output = new com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem[input.Length];
			for (int i = 0; i < input.Length; i++)
			{
				XPClauseItem clauseItem = input[i];
				com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem tmp = clientXPClauseItemToProceduralXPClauseItem(clauseItem);
				output[i] = tmp;
			}
			return output;
		}

		/// <summary>
		/// Both parts are converted. Whichever part the item lacks stays null because each part
		/// converter returns null for null input.
		/// </summary>
		public static com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem clientXPClauseItemToProceduralXPClauseItem(XPClauseItem input)
		{
			if (input == null)
				return null;
			com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem output = new com.dalrilia.remote.prc.search.procedural.xp.XPClauseItem();
			XPFilterStatement statement = input.getStatement();
			com.dalrilia.remote.prc.search.procedural.xp.XPFilterStatement stmt = clientXPFilterStatementToProceduralXPFilterStatement(statement);
			output.setStatement(stmt);
			XPClause clause = input.getClause();
			com.dalrilia.remote.prc.search.procedural.xp.XPClause cl = clientXPClauseToProceduralXPClause(clause);
			output.setClause(cl);
			return output;
		}

		/// <summary>
		/// The value is passed through untyped. A date value has already been unwrapped by
		/// XPFilterClause when the statement was added.
		/// </summary>
		public static com.dalrilia.remote.prc.search.procedural.xp.XPFilterStatement clientXPFilterStatementToProceduralXPFilterStatement(XPFilterStatement input)
		{
			if (input == null)
				return null;
			com.dalrilia.remote.prc.search.procedural.xp.XPFilterStatement stmt = new com.dalrilia.remote.prc.search.procedural.xp.XPFilterStatement();
			XPField tmp = input.getOperand();
			com.dalrilia.remote.prc.search.procedural.xp.XPField operand = clientXPFieldToProceduralXPField(tmp);
			stmt.setOperand(operand);
			int op = input.getOperator();
			stmt.setOperator(op);
			System.Object v = input.getValue();
			stmt.setValue(v);
			return stmt;
		}

		public static com.dalrilia.remote.prc.search.procedural.xp.XPField clientXPFieldToProceduralXPField(XPField input)
		{
			if (input == null)
				return null;
			com.dalrilia.remote.prc.search.procedural.xp.XPField output = new com.dalrilia.remote.prc.search.procedural.xp.XPField();
			System.String name = input.getActualName();
			output.setName(name);
			return output;
		}

		/// <summary>
		/// Delegates to XPSearchWarning.parse for the integer code.
		/// </summary>
		public static XPSearchWarning getXPSearchWarning(int warning)
		{
			return XPSearchWarning.parse(warning);
		}
	}
}
