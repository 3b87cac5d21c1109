/*
 * Keeps one shared settings object whose default algorithm name is loaded once from a one-line
 * file in the application data folder and rewritten whenever that name is set.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Szyfrator
{
	[Serializable]
	class Config
	{
		private string defaultAlgorithm = "Rijndael";

		public string DefaultAlgorithm
		{
			get { return defaultAlgorithm; }
			set
			{
				defaultAlgorithm = value;
				// Saves on every assignment; a write error is shown in a message box, not thrown.
				Serialize();
			}
		}

		public int BlockSize
		{
			// Fixed at 1,048,576 bytes and never saved to the file.
			get { return 1 * 1024 * 1024; }
		}
		
		private static Config handle;
		public static Config Handle
		{
			get { return handle; }
		}
		
		private static readonly string file = Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ) + @"\szyfrator.opt";

		private Config() { }

		static Config()
		{
			try
			{
				using ( StreamReader reader = new StreamReader( file ) )
				{
					string algorithm = reader.ReadLine();
					if ( algorithm != null )
					{
						handle = new Config();
						handle.defaultAlgorithm = algorithm;
					}
				}
			}
			catch ( Exception ) { handle = null; }
			// A missing, unreadable or empty file leaves a fresh instance set to "Rijndael".
			if ( handle == null )
				handle = new Config();
		}

		private static void Serialize()
		{
			try
			{
				using ( StreamWriter writer = new StreamWriter( file, false ) )
				{
					writer.WriteLine( handle.defaultAlgorithm );
				}
			}
			catch ( Exception ex )
			{
				MessageBox.Show( ex.Message );
			}
		}
	}
}
