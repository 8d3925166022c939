namespace WellaNor.Common.Parsing
{
    /// <summary>
    /// The arguments several tools share, with the names their values are read back by.
    /// </summary>
    public static class Arguments
    {
        /// <summary>
        /// These names are the keys CommandLineParser stores values under and that GetArgument and
        /// IsArgumentSet look up. Two arguments of one sub-command with the same index name are
        /// treated as one argument given twice.
        /// </summary>
        public const string SqlServerIndex = "server";
        public const string SqlDatabaseIndex = "database";
        public const string UserIndex = "user";
        public const string PasswordIndex = "password";
        public const string StoreIndex = "store";
        public const string VerboseIndex = "verbose";
        public const string FileNameIndex = "file";
        public const string OutputFileIndex = "output";
        public const string SqlOutputFileIndex = "sqlOutput";

        public static CommandLineArgument SqlServer(string helpMessage, bool requireArgument, bool takesValue)
        {
            return Create(SqlServerIndex, "-s", "--server", helpMessage, requireArgument, takesValue);
        }

        public static CommandLineArgument SqlDatabase(string helpMessage, bool requireArgument, bool takesValue)
        {
            return Create(SqlDatabaseIndex, "-d", "--database", helpMessage, requireArgument, takesValue);
        }

        public static CommandLineArgument User(string helpMessage, bool requireArgument, bool takesValue)
        {
            return Create(UserIndex, "-u", "--user", helpMessage, requireArgument, takesValue);
        }

        public static CommandLineArgument Password(string helpMessage, bool requireArgument, bool takesValue)
        {
            return Create(PasswordIndex, "-p", "--password", helpMessage, requireArgument, takesValue);
        }

        public static CommandLineArgument Store(string helpMessage, bool requireArgument, bool takesValue)
        {
            // The short flag is "-t" because "-s" is already the server flag.
            return Create(StoreIndex, "-t", "--store", helpMessage, requireArgument, takesValue);
        }

        public static CommandLineArgument FileName(string helpMessage, bool requireArgument, bool takesValue)
        {
            return Create(FileNameIndex, "-f", "--file", helpMessage, requireArgument, takesValue);
        }

        public static CommandLineArgument OutputFile(string helpMessage, bool requireArgument, bool takesValue)
        {
            return Create(OutputFileIndex, "-o", "--output", helpMessage, requireArgument, takesValue);
        }

        public static CommandLineArgument SqlOutputFile(string helpMessage, bool requireArgument, bool takesValue)
        {
            // The short flag is "-q" because "-s" and "-o" are already taken.
            return Create(SqlOutputFileIndex, "-q", "--sql-output", helpMessage, requireArgument, takesValue);
        }

        /// <summary>Switch asking for full error details.</summary>
        public static CommandLineArgument Verbose()
        {
            // A switch: it is never required and takes no value, so once given, GetArgument
            // returns an empty string for it.
            return Create(VerboseIndex, "-v", "--verbose", "Reports full details when the command fails.", false, false);
        }

        private static CommandLineArgument Create(string indexName, string shortFlag, string longFlag, string helpMessage, bool requireArgument, bool takesValue)
        {
            // The collection initializer calls Add on the CommandFlags collection the new object
            // already holds; it does not create that collection.
            return new CommandLineArgument
            {
                IndexName = indexName,
                CommandFlags = { shortFlag, longFlag },
                HelpMessage = helpMessage,
                RequireArgument = requireArgument,
                TakesValue = takesValue
            };
        }
    }
}
