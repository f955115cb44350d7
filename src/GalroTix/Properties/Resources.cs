namespace GalroTix.Properties
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Resources
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Globalization.CultureInfo resourceCulture;

		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources() : base()
		{
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					System.Resources.ResourceManager temp = new System.Resources.ResourceManager("GalroTix.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		internal static System.Drawing.Bitmap about_24
		{
			get
			{
				object obj = ResourceManager.GetObject("about_24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap about_32
		{
			get
			{
				object obj = ResourceManager.GetObject("about_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap about16
		{
			get
			{
				object obj = ResourceManager.GetObject("about16", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap apply_32
		{
			get
			{
				object obj = ResourceManager.GetObject("apply_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap apply32
		{
			get
			{
				object obj = ResourceManager.GetObject("apply32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap bookinfo
		{
			get
			{
				object obj = ResourceManager.GetObject("bookinfo", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap bookInfo_24
		{
			get
			{
				object obj = ResourceManager.GetObject("bookInfo_24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap bookInfo_32
		{
			get
			{
				object obj = ResourceManager.GetObject("bookInfo_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap cancel32
		{
			get
			{
				object obj = ResourceManager.GetObject("cancel32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap export16
		{
			get
			{
				object obj = ResourceManager.GetObject("export16", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap export32
		{
			get
			{
				object obj = ResourceManager.GetObject("export32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap feedback
		{
			get
			{
				object obj = ResourceManager.GetObject("feedback", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap feedback_24
		{
			get
			{
				object obj = ResourceManager.GetObject("feedback_24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap feedback_32
		{
			get
			{
				object obj = ResourceManager.GetObject("feedback_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap feedback16
		{
			get
			{
				object obj = ResourceManager.GetObject("feedback16", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap flash_24
		{
			get
			{
				object obj = ResourceManager.GetObject("flash_24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap flash_32
		{
			get
			{
				object obj = ResourceManager.GetObject("flash_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap flash_exe_24
		{
			get
			{
				object obj = ResourceManager.GetObject("flash_exe_24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap flash_exe_32
		{
			get
			{
				object obj = ResourceManager.GetObject("flash_exe_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap flash_html_24
		{
			get
			{
				object obj = ResourceManager.GetObject("flash_html_24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap flash_html_32
		{
			get
			{
				object obj = ResourceManager.GetObject("flash_html_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap melveren_logo
		{
			get
			{
				object obj = ResourceManager.GetObject("melveren_logo", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap help
		{
			get
			{
				object obj = ResourceManager.GetObject("help", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap help_24
		{
			get
			{
				object obj = ResourceManager.GetObject("help_24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap help_32
		{
			get
			{
				object obj = ResourceManager.GetObject("help_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap help1
		{
			get
			{
				object obj = ResourceManager.GetObject("help1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap help16
		{
			get
			{
				object obj = ResourceManager.GetObject("help16", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap home
		{
			get
			{
				object obj = ResourceManager.GetObject("home", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap home_24
		{
			get
			{
				object obj = ResourceManager.GetObject("home_24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap home_32
		{
			get
			{
				object obj = ResourceManager.GetObject("home_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap home16
		{
			get
			{
				object obj = ResourceManager.GetObject("home16", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap import_24
		{
			get
			{
				object obj = ResourceManager.GetObject("import_24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap import_32
		{
			get
			{
				object obj = ResourceManager.GetObject("import_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap import_pdf_24
		{
			get
			{
				object obj = ResourceManager.GetObject("import_pdf_24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap import_pdf_32
		{
			get
			{
				object obj = ResourceManager.GetObject("import_pdf_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap import16
		{
			get
			{
				object obj = ResourceManager.GetObject("import16", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap import32
		{
			get
			{
				object obj = ResourceManager.GetObject("import32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap info
		{
			get
			{
				object obj = ResourceManager.GetObject("info", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap menu
		{
			get
			{
				object obj = ResourceManager.GetObject("menu", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap new16
		{
			get
			{
				object obj = ResourceManager.GetObject("new16", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap new32
		{
			get
			{
				object obj = ResourceManager.GetObject("new32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap open16
		{
			get
			{
				object obj = ResourceManager.GetObject("open16", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap open32
		{
			get
			{
				object obj = ResourceManager.GetObject("open32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap project_new_24
		{
			get
			{
				object obj = ResourceManager.GetObject("project_new_24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap project_new_32
		{
			get
			{
				object obj = ResourceManager.GetObject("project_new_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap project_open_24
		{
			get
			{
				object obj = ResourceManager.GetObject("project_open_24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap project_open_32
		{
			get
			{
				object obj = ResourceManager.GetObject("project_open_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap project_save_24
		{
			get
			{
				object obj = ResourceManager.GetObject("project_save_24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap project_save_32
		{
			get
			{
				object obj = ResourceManager.GetObject("project_save_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap project_save_32_2
		{
			get
			{
				object obj = ResourceManager.GetObject("project_save_32_2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap save16
		{
			get
			{
				object obj = ResourceManager.GetObject("save16", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap save32
		{
			get
			{
				object obj = ResourceManager.GetObject("save32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap saveas
		{
			get
			{
				object obj = ResourceManager.GetObject("saveas", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap saveas16
		{
			get
			{
				object obj = ResourceManager.GetObject("saveas16", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap settings_24
		{
			get
			{
				object obj = ResourceManager.GetObject("settings_24", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap settings_32
		{
			get
			{
				object obj = ResourceManager.GetObject("settings_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap settings16
		{
			get
			{
				object obj = ResourceManager.GetObject("settings16", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap settings32
		{
			get
			{
				object obj = ResourceManager.GetObject("settings32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap stop_32
		{
			get
			{
				object obj = ResourceManager.GetObject("stop_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
	}
}
