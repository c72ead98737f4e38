using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace ProgrammerTests
{
	/// <summary>
	/// A program's MainForm, made as Program.Main makes it, shown on a temp data folder and a test
	/// registry key, with its modal dialogs and message boxes answered from a queue.
	/// </summary>
	public sealed class ProgrammerWindow : IDisposable
	{
		public readonly Form Form;
		public readonly string Folder = Path.Combine( Path.GetTempPath(), Path.GetRandomFileName() );
		public readonly string Key = @"Software\ProgrammerTests " + Path.GetRandomFileName();
		readonly List<string> seen = new List<string>();
		readonly Queue<Tuple<string, Action<Form>>> answers = new Queue<Tuple<string, Action<Form>>>();
		readonly List<string> unexpected = new List<string>();
		readonly HashSet<Form> answered = new HashSet<Form>();
		readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

		/// <summary>
		/// language: the "Language" value to find in the registry; null for a first start.
		/// </summary>
		public ProgrammerWindow( Form form, string language = "1" )
		{
			Form = form;
			Directory.CreateDirectory( Folder );
			Type globali = form.GetType().Assembly.GetType( form.GetType().Namespace + ".Classi.Globali" );
			globali.GetField( "Programmazione_Path" ).SetValue( null, Folder );
			globali.GetField( "Data_Path" ).SetValue( null, Path.Combine( Folder, "Data" ) );
			Field( form, "strRegistryKey" ).SetValue( form, Key );
			if ( language != null )
				Registry.CurrentUser.CreateSubKey( Key ).SetValue( "Language", language );
			form.GetType().GetProperty( "ApplicationStartup" ).SetValue( form, AppDomain.CurrentDomain.BaseDirectory );
			timer.Tick += Answer;
			timer.Start();
		}

		public void Show()
		{
			Form.Show();
			Pump( 200 );
		}

		/// <summary>
		/// The next modal form must show text (in its type, title or message); act answers it.
		/// </summary>
		public void Expect( string text, Action<Form> act )
		{
			answers.Enqueue( Tuple.Create( text, act ) );
		}

		/// <summary>
		/// The next modal form is a message box showing text; it is answered with result.
		/// </summary>
		public void Expect( string text, DialogResult result )
		{
			Expect( text, f => f.DialogResult = result );
		}

		/// <summary>
		/// Runs the window's messages until done, failing after the timeout.
		/// </summary>
		public void Until( Func<bool> done, int seconds = 20 )
		{
			DateTime end = DateTime.Now.AddSeconds( seconds );
			while ( !done() )
			{
				Assert.True( DateTime.Now < end, "timed out; seen: " + string.Join( " | ", seen ) );
				Pump( 20 );
			}
		}

		public void Pump( int milliseconds )
		{
			DateTime end = DateTime.Now.AddMilliseconds( milliseconds );
			do
			{
				Application.DoEvents();
				Thread.Sleep( 10 );
			} while ( DateTime.Now < end );
		}

		/// <summary>
		/// Every answer queued was used and no other modal form came.
		/// </summary>
		public void Done()
		{
			Until( () => answers.Count == 0 || unexpected.Count > 0 );
			Pump( 200 );
			Assert.Empty( unexpected );
		}

		/// <summary>
		/// A menu item (or any ToolStripItem) of the form, clicked.
		/// </summary>
		public void Click( string item )
		{
			Get<ToolStripItem>( Form, item ).PerformClick();
		}

		/// <summary>
		/// Answers an open or save file dialog (Mono's) with path.
		/// </summary>
		public static void ChooseFile( Form dialog, string path )
		{
			FileDialog owner = Get<FileDialog>( dialog, "owner" );
			Get<ComboBox>( owner, "fileNameComboBox" ).Text = path;
			Get<Button>( owner, "openSaveButton" ).PerformClick();
		}

		public static void Press( Form f, string button )
		{
			Get<Button>( f, button ).PerformClick();
		}

		/// <summary>
		/// The window of form, its serial port set to the device stand-in's, shown.
		/// </summary>
		public static ProgrammerWindow OnDevice( Form form, DeviceOnPort device )
		{
			ProgrammerWindow w = new ProgrammerWindow( form );
			Registry.CurrentUser.CreateSubKey( w.Key ).SetValue( "Serial Port", device.Number.ToString() );
			w.Show();
			return w;
		}

		/// <summary>
		/// Presses button on the dialog f, then runs the window until f's doneButton is enabled
		/// again, which the dialogs do when the device operation ends; returns what label then shows.
		/// </summary>
		public static string Run( ProgrammerWindow w, Form f, string button, string doneButton, string label )
		{
			Press( f, button );
			w.Until( () => Get<Button>( f, doneButton ).Enabled );
			return Get<Label>( f, label ).Text;
		}

		public static T Get<T>( object o, string field )
		{
			return (T)Field( o, field ).GetValue( o );
		}

		public static object Call( object o, string method, params object[] args )
		{
			return o.GetType().GetMethod( method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic ).Invoke( o, args );
		}

		static FieldInfo Field( object o, string name )
		{
			for ( Type t = o.GetType(); t != null; t = t.BaseType )
			{
				FieldInfo f = t.GetField( name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic );
				if ( f != null )
					return f;
			}
			throw new MissingFieldException( o.GetType().Name, name );
		}

		/// <summary>
		/// Type, title and, for a message box, its text.
		/// </summary>
		static string Describe( Form f )
		{
			FieldInfo text = f.GetType().GetField( "msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic );
			return f.GetType().Name + ": " + f.Text + ": " + ( text == null ? "" : text.GetValue( f ) );
		}

		void Answer( object sender, EventArgs e )
		{
			Form box = Application.OpenForms.Cast<Form>().FirstOrDefault( f => f.Modal && f.Visible && !answered.Contains( f ) );
			if ( box == null )
				return;
			answered.Add( box );
			string what = Describe( box );
			seen.Add( what );
			Action<Form> act = f => f.DialogResult = DialogResult.Cancel;
			if ( answers.Count > 0 && what.Contains( answers.Peek().Item1 ) )
				act = answers.Dequeue().Item2;
			else
				unexpected.Add( what );
			// Answered from the box's own message loop, not from inside this tick.
			box.BeginInvoke( act, box );
		}

		public void Dispose()
		{
			timer.Dispose();
			Form.Dispose();
			Registry.CurrentUser.DeleteSubKeyTree( Key, false );
			Directory.Delete( Folder, true );
		}
	}
}
