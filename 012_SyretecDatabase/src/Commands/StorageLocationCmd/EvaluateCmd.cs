/*
 * Proposes document metadata for stored files by walking each file's directory chain up to its
 * root. The requested files are loaded first, and the tenant check runs for each distinct tenant.
 * Every ancestor directory is then fetched level by level into one dictionary. A first pass
 * resolves each file's date definition, and the matching datetime evaluators are built in a single
 * query. A second pass splits each file name into upper-case words and matches them against
 * directory evaluation expressions. From this it picks the nearest kind id and collects category,
 * keyword, organization and person ids across the whole chain, producing one result per loaded
 * file.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Communication;
using Syretec.General.Pattern;
using Syretec.Server.Commands;
using Syretec.Server.Exceptions;

namespace Syretec.Database.Commands.StorageLocationCmd;

internal class EvaluateCmd<TDbContainer>
	: DatabaseCommandBase<TDbContainer, IStorageLocationEvalRequestData, IStorageLocationEvalResultData>
	where TDbContainer : class, IDocMgmtDbContainerDefault
{
	/// <summary>
	/// Supplies the fixed command id "11402" and a base parameter validator to the shared database
	/// command.
	/// </summary>
	public EvaluateCmd(
		General.UAC.IUACConfig uacConfig,
		IStorageLocationEvalRequestData parameterValue,
		IDatabaseAction<TDbContainer> databaseAction
	) : base(
		uacConfig: uacConfig,
		id: "11402",
		parameterValidator: new ParameterValidatorBase<IStorageLocationEvalRequestData>(),
		parameterValue: parameterValue,
		databaseAction: databaseAction)
	{}

	/// <summary>
	/// Returns the first non-null id from evaluations taken in Position order whose trimmed,
	/// upper-cased expression equals one of the name words. For example, expression " invoice "
	/// becomes "INVOICE" and matches the word taken from "Invoice_A".
	/// </summary>
	private static long? GetDirectoryDefinitionIdFromEval
	(
		StorageLocationDirectory directory,
		HashSet<string> nameWords,
		Func<StorageLocationDirectory_Evaluation, long?> evalDefinitionIdGetter
	)
	{
		// Passing null for either argument switches evaluation matching off, as the
		// date-definition pass does.
		if (nameWords == null || evalDefinitionIdGetter == null)
			return null;

		foreach (var eval in directory.Evaluations.OrderBy(c => c.Position))
		{
			var expr = eval.Expression.Trim().ToUpperInvariant();
			if (nameWords.Contains(expr))
			{
				var evalId = evalDefinitionIdGetter(eval);
				// A matching evaluation that carries no id does not end the search; later
				// evaluations are still tried.
				if (evalId != null)
				{
					return evalId;
				}
			}
		}

		return null;
	}

	/// <summary>
	/// Climbs from the file's directory towards the root and stops at the first level that yields
	/// an id, where an evaluation match beats the directory's own id. Example: a file sits in C, C
	/// has no kind and no matching evaluation, and C's parent B has kind 5, so the result is 5.
	/// </summary>
	private static long? GetDirectoryDefinitionId
	(
		StorageLocationFile file,
		IReadOnlyDictionary<long, StorageLocationDirectory> directoryDict,
		Func<StorageLocationDirectory, long?> definitionIdGetter,
		HashSet<string>? nameWords,
		Func<StorageLocationDirectory_Evaluation, long?>? evalDefinitionIdGetter
	)
	{
		long? result;
		long? id = file.DirectoryID;
		do
		{
			//The directories should always "included", therefore directoryDict.TryGetValue(id.Value, out var directory) should always be true
			var directory = directoryDict[id.Value];
			var defId = GetDirectoryDefinitionIdFromEval(directory, nameWords!, evalDefinitionIdGetter!);
			//Be carefull when not found, it cannot go deeper down the structure, which is indicated by (...result == null...) within the while()
			result = defId != null ? defId : definitionIdGetter(directory);
			// The climb ends at a directory with a null ParentID, so the result stays null if no
			// level defines an id.
			id = directory.ParentID;
		}
		while (id != null && result == null);

		return result;
	}

	/// <summary>
	/// Unlike the single-value search, every matching evaluation's id is added, so Position order
	/// does not matter here.
	/// </summary>
	private static void AddDirectoryDefinitionIdFromEval
	(
		HashSet<long> result,
		StorageLocationDirectory directory,
		HashSet<string> nameWords,
		Func<StorageLocationDirectory_Evaluation, long?> evalDefinitionIdGetter
	)
	{
		if (nameWords == null || evalDefinitionIdGetter == null)
			return;

		foreach (var eval in directory.Evaluations)
		{
			var expr = eval.Expression.Trim().ToUpperInvariant();
			if (nameWords.Contains(expr))
			{
				var evalId = evalDefinitionIdGetter(eval);
				if (evalId != null)
				{
					result.Add(evalId.Value);
				}
			}
		}
	}

	private static readonly EntityPathes<DocPropDetDateTimePath> PATHES_PROPDET_DATETIME = new
	(
		p => p.Patterns
	);

	/// <summary>
	/// Returns the union over the whole chain of each directory's own id and its matched evaluation
	/// ids, and the set drops duplicates. Example: C has category 3 and an evaluation matching
	/// category 7, while the root has category 3, giving {3, 7}.
	/// </summary>
	private static IEnumerable<long> GetDirectoryDefinitionIdList
	(
		StorageLocationFile file,
		IReadOnlyDictionary<long, StorageLocationDirectory> directoryDict,
		Func<StorageLocationDirectory, long?> definitionIdGetter,
		HashSet<string>? nameWords,
		Func<StorageLocationDirectory_Evaluation, long?>? evalDefinitionIdGetter
	)
	{
		var result = new HashSet<long>();

		long? id = file.DirectoryID;
		do
		{
			//The directories should always be "included", therefore `directoryDict.TryGetValue(id.Value, out var directory)` should always be true
			var directory = directoryDict[id.Value];
			var nextId = directory.ParentID;

			var directoryDefId = definitionIdGetter(directory);
			if (directoryDefId != null)
			{
				result.Add(directoryDefId.Value);
			}

			AddDirectoryDefinitionIdFromEval(result, directory, nameWords!, evalDefinitionIdGetter!);

			id = nextId;
		}
		while (id != null);

		return result;
	}

	static readonly EntityPathes<StorageLocationDirectoryPath> PATHES_DIR = new
	(
		p => p.Evaluations
	);

	/// <summary>
	/// Example: "Invoice_A-1.pdf" becomes "Invoice_A-1" and then the words INVOICE, A and 1.
	/// </summary>
	private static readonly char[] NAME_SEP = new char[] { ' ', '.', '_', '-' };

	protected override IStorageLocationEvalResultData ExecuteDb()
	{
		// Requested ids that have no stored file simply drop out and get no result entry.
		var fileIds = ParameterValue.Files.Select(c => c.StorageLocationFileID).ToList();
		var files = Database.StorageLocationFiles
			.Where(c => fileIds.Contains(c.ID))
			.ToList();

		foreach (var tenantId in files.Select(c => c.TenantID)
			.Distinct()
			.ToList()
		)
		{
			// Runs once per distinct tenant, before any directory data is read.
			EnforceTenantAllowed(tenantId);
		}

		var result = new List<StorageLocationEvalFileResultData>();

		// Filled by the loop below so that the later chain walks can index it without further
		// queries.
		var directoryDict = new Dictionary<long, StorageLocationDirectory>();
		var directoryIds = new HashSet<long>(files.Select(c => c.DirectoryID));
		//The results at this step are not returned, we use them to add to the dictionary to work with
		while (directoryIds.Count > 0)
		{
			var directories = Database.StorageLocationDirectories
				.Where(c => directoryIds.Contains(c.ID))
				.IncludePathes(PATHES_DIR.Pathes)
				.ToList();
			foreach (var db in directories)
			{
				if (!directoryDict.ContainsKey(db.ID))
				{
					directoryDict.Add(db.ID, db);
				}
			}
			// The next round asks only for parents not yet loaded, so shared ancestors are fetched
			// once and the loop ends when no new parents remain.
			directoryIds = new HashSet<long>(
				directories
					.Where(p => p.ParentID != null && !directoryDict.ContainsKey(p.ParentID.Value))
					.Select(c => c.ParentID!.Value)
			);
		}

		//First iteration to fetch the basic data
		var filePropDetDateInfoDict = new Dictionary<long, long?>();
		// Here no name words are passed, so only each directory's DocumentPropDetDateID counts and
		// the nearest defined one wins.
		foreach (var file in files)
		{
			//Directories that are NOT within the "filter" by definition, have an entry in directoryDict as well
			var propDetId = GetDirectoryDefinitionId(
				file,
				directoryDict: directoryDict,
				definitionIdGetter: d => d.DocumentPropDetDateID,
				nameWords: null,
				evalDefinitionIdGetter: null);
			filePropDetDateInfoDict.Add(file.ID, propDetId);
		}

		//Prepare the id set to fetch all required entities at once
		var docPropDetDateIds = new HashSet<long>(
			filePropDetDateInfoDict.Values
			.Where(c => c.HasValue)
			.Select(c => c!.Value)
		);

		//Fetch with pathes and create the evaluators (datetime pattern program)
		var propDetEntities = Database.DocPropDetDateTimes
			.IncludePathes(PATHES_PROPDET_DATETIME.Pathes)
			.Where(c => docPropDetDateIds.Contains(c.ID));

		// Builds one evaluator per loaded date definition, keyed by its id.
		var evalDict = propDetEntities
			.Select(c => new Tuple<long, DocPropDetDateTimeEvaluator>(
				c.ID,
				DocPropDetDateTimeEvaluator.FromEntity(c, c.Patterns)
			))
			// Helps to execute it in the DB context
			.ToDictionary(
				k => k.Item1,
				v => v.Item2
			);

		foreach (var file in files)
		{
			var fileName = Path.GetFileNameWithoutExtension(file.FilePath);
			var fileNameWords = fileName.Split(NAME_SEP, StringSplitOptions.RemoveEmptyEntries);
			// Upper-casing the words makes the match case-insensitive, because expressions are
			// upper-cased the same way.
			var nameWords = new HashSet<string>(
				fileNameWords.Select(c => c.ToUpperInvariant())
			);

			//Directories that are NOT within the "filter" by definition, have an entry in directoryDict as well
			var propDetId = filePropDetDateInfoDict[file.ID];
			var docKindId = GetDirectoryDefinitionId(
				file,
				directoryDict: directoryDict,
				definitionIdGetter: d => d.DocumentKindID,
				nameWords: nameWords,
				evalDefinitionIdGetter: e => e.DocumentKindID);

			DateTime? dateTime = null;
			// The date stays null when no directory defines a date definition or no evaluator was
			// built for it.
			if (propDetId != null && evalDict.TryGetValue(propDetId.Value, out var evaluator))
			{
				dateTime = evaluator.GetDateTime(file);
			}

			// Categories, keywords, organizations and persons are gathered from every level of the
			// chain, whereas the kind comes only from the nearest level that defines one.
			var categoryIdList = GetDirectoryDefinitionIdList(
				file,
				directoryDict: directoryDict,
				definitionIdGetter: d => d.DocumentCategoryID,
				nameWords: nameWords,
				evalDefinitionIdGetter: e => e.DocumentCategoryID)
				.Select(c => new CategoryRefData(c))
				.ToList();

			var keyWordIdList = GetDirectoryDefinitionIdList(
				file,
				directoryDict: directoryDict,
				definitionIdGetter: d => d.DocumentKeyWordID,
				nameWords: nameWords,
				evalDefinitionIdGetter: e => e.DocumentKeyWordID)
				.Select(c => new KeyWordRefData(c))
				.ToList();

			var docOrganizationList = GetDirectoryDefinitionIdList(
				file,
				directoryDict: directoryDict,
				definitionIdGetter: d => d.DocumentOrganizationID,
				nameWords: nameWords,
				evalDefinitionIdGetter: e => e.DocumentOrganizationID)
				.Select(c => new DocumentOrganizationData(c, null))
				.ToList();

			var docPersonList = GetDirectoryDefinitionIdList(
				file,
				directoryDict: directoryDict,
				definitionIdGetter: d => d.DocumentPersonID,
				nameWords: nameWords,
				evalDefinitionIdGetter: e => e.DocumentPersonID)
				.Select(c => new DocumentPersonData(c, null))
				.ToList();

			// The name is the file name without its extension.
			result.Add(new StorageLocationEvalFileResultData(
				file.ID,
				name: fileName,
				dateDocumentPublished: dateTime,
				kindID: docKindId,
				categories: categoryIdList,
				keyWords: keyWordIdList,
				organizations: docOrganizationList,
				persons: docPersonList)
			);
		}

		return new StorageLocationEvalResultData(result);
	}
}
