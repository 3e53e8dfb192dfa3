/*
 * Declares seventeen sealed UserMessage types, each naming a European country with a German and an
 * English text given through a pair of attributes. The classes hold no logic; each only exposes a
 * public parameterless constructor that calls the base constructor.
 */
using Syretec.General.Messages;

namespace Syretec.General.UserMessages {

	/// <summary>
	/// Every class has the same shape: the German attribute first, the English one second, then the
	/// constructor; a new country copies this pattern with both texts.
	/// </summary>
	[UserMessageInfoDe("Niederlande")]
	[UserMessageInfoEn("Netherlands")]
	public sealed class Country_Netherlands : UserMessage {
		/// <summary>
		/// Public and parameterless, so the message can be created without arguments.
		/// </summary>
		public Country_Netherlands() : base() { }
	}

	[UserMessageInfoDe("Großbritannien")]
	[UserMessageInfoEn("Great Britain")]
	public sealed class Country_GreatBritain : UserMessage {
		public Country_GreatBritain() : base() { }
	}

	[UserMessageInfoDe("Finnland")]
	[UserMessageInfoEn("Finland")]
	public sealed class Country_Finland : UserMessage {
		public Country_Finland() : base() { }
	}

	[UserMessageInfoDe("Frankreich")]
	[UserMessageInfoEn("France")]
	public sealed class Country_France : UserMessage {
		public Country_France() : base() { }
	}

	[UserMessageInfoDe("Deutschland")]
	[UserMessageInfoEn("Germany")]
	public sealed class Country_Germany : UserMessage {
		public Country_Germany() : base() { }
	}

	[UserMessageInfoDe("Griechenland")]
	[UserMessageInfoEn("Greece")]
	public sealed class Country_Greece : UserMessage {
		public Country_Greece() : base() { }
	}

	[UserMessageInfoDe("Ungarn")]
	[UserMessageInfoEn("Hungary")]
	public sealed class Country_Hungary : UserMessage {
		public Country_Hungary() : base() { }
	}

	[UserMessageInfoDe("Italien")]
	[UserMessageInfoEn("Italy")]
	public sealed class Country_Italy : UserMessage {
		public Country_Italy() : base() { }
	}

	[UserMessageInfoDe("Norwegen")]
	[UserMessageInfoEn("Norway")]
	public sealed class Country_Norway : UserMessage {
		public Country_Norway() : base() { }
	}

	[UserMessageInfoDe("Polen")]
	[UserMessageInfoEn("Poland")]
	public sealed class Country_Poland : UserMessage {
		public Country_Poland() : base() { }
	}

	/// <summary>
	/// Both languages use the same word here, so the two attributes hold identical text.
	/// </summary>
	[UserMessageInfoDe("Portugal")]
	[UserMessageInfoEn("Portugal")]
	public sealed class Country_Portugal : UserMessage {
		public Country_Portugal() : base() { }
	}

	[UserMessageInfoDe("Rumänien")]
	[UserMessageInfoEn("Romania")]
	public sealed class Country_Romania : UserMessage {
		public Country_Romania() : base() { }
	}

	/// <summary>
	/// As with the other classes, only the attribute texts set this message apart.
	/// </summary>
	[UserMessageInfoDe("Serbien")]
	[UserMessageInfoEn("Serbia")]
	public sealed class Country_Serbia : UserMessage {
		public Country_Serbia() : base() { }
	}

	[UserMessageInfoDe("Slowakei")]
	[UserMessageInfoEn("Slovakia")]
	public sealed class Country_Slovakia : UserMessage {
		public Country_Slovakia() : base() { }
	}

	[UserMessageInfoDe("Slowenien")]
	[UserMessageInfoEn("Slovenia")]
	public sealed class Country_Slovenia : UserMessage {
		public Country_Slovenia() : base() { }
	}

	[UserMessageInfoDe("Spanien")]
	[UserMessageInfoEn("Spain")]
	public sealed class Country_Spain : UserMessage {
		public Country_Spain() : base() { }
	}

	/// <summary>
	/// Last of the country messages; all of them are sealed, so none can take on more languages
	/// through subclassing.
	/// </summary>
	[UserMessageInfoDe("Schweden")]
	[UserMessageInfoEn("Sweden")]
	public sealed class Country_Sweden : UserMessage {
		public Country_Sweden() : base() { }
	}
}
