namespace GSMCommDemo
{
	/// <summary>
	/// This class implements a single command for a certain protocol.
	/// </summary>
	class ProtocolCommand
	{
		/// <summary>
		/// The three flags are only stored here; this class never acts on them, so callers decide
		/// what to append after the name.
		/// </summary>
		private string name;
		private bool needsData;
		private bool needsPattern;
		private bool needsError;

		/// <summary>
		/// Constructor for a command that needs no data.
		/// </summary>
		/// <param name="name">The name for the command, e.g. AT for AT commands or + for SMS messages.</param>
		public ProtocolCommand(string name)
		{
			// Same state as the four-argument constructor called with every flag false.
			this.name = name;
			needsData = false;
			needsPattern = false;
			needsError = false;
		}

		/// <summary>
		/// Constructor for creating a command.
		/// </summary>
		/// <param name="name">The name for the command, e.g. AT for AT commands or + for SMS messages.</param>
		/// <param name="needsData">True if the command needs to add some data after the command.</param>
		/// <param name="needsPattern">True if the command needs to add some pattern after the command.</param>
		/// <param name="needsError">True if the command needs to add some error info after the command.</param>
		public ProtocolCommand(string name, bool needsData, bool needsPattern, bool needsError)
		{
			this.name = name;
			this.needsData = needsData;
			this.needsPattern = needsPattern;
			this.needsError = needsError;
		}

		#region Properties

		/// <summary>
		/// Gets or sets the name for the command, e.g. AT for AT commands or + for SMS messages.
		/// </summary>
		public string Name
		{
			// The setters let the name and flags change after construction, and every holder of
			// this instance sees the change.
			get { return this.name; }
			set { this.name = value; }
		}

		/// <summary>
		/// Gets or sets the flag if command needs to add some data after the command.
		/// </summary>
		public bool NeedsData
		{
			get { return this.needsData; }
			set { this.needsData = value; }
		}

		/// <summary>
		/// Gets or sets the flag if the command needs to add some pattern after the command.
		/// </summary>
		public bool NeedsPattern
		{
			get { return this.needsPattern; }
			set { this.needsPattern = value; }
		}

		/// <summary>
		/// Gets or sets the flag if the command needs to add some error info after the command.
		/// </summary>
		public bool NeedsError
		{
			get { return this.needsError; }
			set { this.needsError = value; }
		}
		#endregion
	}
}
