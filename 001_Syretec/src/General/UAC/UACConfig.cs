/*
 * Builds the access-control catalog once from every injected form and command. A builder arranges
 * them into a tree of modules and groups, and two dictionaries give lookup by numeric ID or by
 * contract-name string. Nothing changes after construction, so the single registered instance only
 * serves reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.Composition;
using System.Globalization;

namespace Syretec.General.UAC {
	[ContainerRegistrationInfoClass]
	internal class UACConfig : IUACConfig {
		private readonly List<IUACModule> modules;
		private readonly Dictionary<long, IFormInfo> forms;
		private readonly Dictionary<long, ICommandInfo> commands;

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c) {
			c.RegisterSingletonWithInterface<IUACConfig, UACConfig>();
		}

		public UACConfig(IEnumerable<IFormInfo> forms, IEnumerable<ICommandInfo> commands) {
			if (forms == null) {
				throw new ArgumentNullException("forms");
			}

			if (commands == null) {
				throw new ArgumentNullException("commands");
			}

			// Each sequence is materialized once, so it is enumerated a single time yet feeds both
			// the builder and the dictionaries.
			IFormInfo[] formArray = forms.ToArray();
			ICommandInfo[] commandArray = commands.ToArray();

			UACConfigBuilder builder = new UACConfigBuilder();

			foreach (IFormInfo form in formArray) {
				builder.AddForm(form);
			}

			foreach (ICommandInfo command in commandArray) {
				builder.AddCommand(command);
			}

			this.modules = new List<IUACModule>(builder.CreateModules());
			// ToDictionary throws when two entries share an ID, so a duplicate form or command ID
			// stops construction.
			this.forms = formArray.ToDictionary(f => f.ID);
			this.commands = commandArray.ToDictionary(c => c.ID);
		}

		public IFormInfo GetFormById(long id) {
			// Throws KeyNotFoundException for an unknown id; use TryGetFormById when the form may
			// be absent.
			return forms[id];
		}

		public IFormInfo GetFormByContractName(string contractName) {
			// A contract name is the decimal text of the ID, so "42" resolves to form 42; text
			// that is not a number throws from long.Parse.
			long id = long.Parse(contractName, CultureInfo.InvariantCulture);
			return GetFormById(id);
		}

		public bool TryGetFormById(long id, out IFormInfo formInfo) {
			return forms.TryGetValue(id, out formInfo);
		}

		public bool TryGetFormByContranctName(string contractName, out IFormInfo formInfo) {
			long id;

			// Text that is not a number gives false and a null result instead of throwing.
			if (!long.TryParse(contractName, out id)) {
				formInfo = null;
				return false;
			}

			return TryGetFormById(id, out formInfo);
		}

		public ICommandInfo GetCommandById(long id) {
			return commands[id];
		}

		public ICommandInfo GetCommandByContractName(string contractName) {
			long id = long.Parse(contractName, CultureInfo.InvariantCulture);
			return GetCommandById(id);
		}

		public bool TryGetCommandById(long id, out ICommandInfo commandInfo) {
			return commands.TryGetValue(id, out commandInfo);
		}

		public bool TryGetCommandByContractName(string contractName, out ICommandInfo commandInfo) {
			long id;

			if (!long.TryParse(contractName, out id)) {
				commandInfo = null;
				return false;
			}

			return TryGetCommandById(id, out commandInfo);
		}

		#region Properties

		public IEnumerable<IUACModule> Modules {
			get { return modules; }
		}

		public IEnumerable<IFormInfo> AllForms {
			get { return forms.Values; }
		}

		public IEnumerable<ICommandInfo> AllCommands {
			get { return commands.Values; }
		}
		#endregion
	}
}
