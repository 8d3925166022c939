using WellaNor.Common.Entity;
using WellaNor.Common.Entity.Client;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace WellaNor.Repository.Reposvcutil.Commands
{
    /// <summary>
    /// Generates dataservices entities, context, and metadata code from the EDMX file.
    /// </summary>
    internal class GenerateClientEdmx
    {
        /// <summary>
        /// Edmx model path.
        /// </summary>
        private string edmxPath;

        /// <summary>
        /// Security information path.
        /// </summary>
        private string securityPath;

        /// <summary>
        /// Output file path.
        /// </summary>
        private string outputPath;

        /// <summary>
        /// Initializes a new instance of the <see cref="GenerateClientEdmx" /> class.
        /// </summary>
        /// <param name="edmxFilePath">
        /// The edmx file path.
        /// </param>
        /// <param name="securityFilePath">
        /// The security file path.
        /// </param>
        /// <param name="outputFilePath">
        /// The output file path.
        /// </param>
        internal GenerateClientEdmx(string edmxFilePath, string securityFilePath, string outputFilePath)
        {
            // The paths are stored as given and are only checked in Generate.
            this.edmxPath = edmxFilePath;
            this.securityPath = securityFilePath;
            this.outputPath = outputFilePath;
        }

        /// <summary>
        /// Generates the client code.
        /// </summary>
        /// <returns>
        /// 1 on failure, 0 on success.
        /// </returns>
        internal int Generate()
        {
            // The security file is optional, but a path that was given and does not exist fails
            // before any file is read.
            if (!string.IsNullOrEmpty(this.securityPath) && !File.Exists(this.securityPath))
            {
                System.Console.WriteLine(RepoStrings.FileNotFound, this.securityPath);
                return 1;
            }

            XDocument doc = null;

            if (!string.IsNullOrEmpty(this.securityPath))
            {
                using (var reader = new StreamReader(this.securityPath))
                {
                    doc = XDocument.Load(reader);
                }
            }

            // The EDMX file is checked only after the security file has been loaded. A bad
            // security path is therefore reported first.
            if (!File.Exists(this.edmxPath))
            {
                System.Console.WriteLine(RepoStrings.FileNotFound, this.edmxPath);
                return 1;
            }

            using (var reader = new StreamReader(this.edmxPath))
            {
                var edmx = XDocument.Load(reader);
                // Only the first matching schema element is used, and any later ones are ignored.
                XElement storageSchema = edmx.Descendants(DataServiceClientEdmx.DataSchema.SchemaName).FirstOrDefault();

                if (storageSchema != null)
                {
                    var dataSchema = new DataServiceClientEdmx.DataSchema(storageSchema);
                    var template = new DataServiceClientEdmx(dataSchema, doc);
                    using (var writer = new StreamWriter(this.outputPath))
                    {
                        writer.Write(template.TransformText());
                    }
                }
                else
                {
                    // No output file is created when the schema is missing, because the writer is
                    // opened only in the branch above.
                    System.Console.WriteLine(RepoStrings.SchemaElementNotFound);
                    return 1;
                }
            }

            return 0;
        }
    }
}
