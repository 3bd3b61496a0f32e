namespace zenletix
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.IO;
	using System.CodeDom.Compiler;
	using Microsoft.CSharp;
	
	public partial class WinFormEdiCompile : System.Windows.Forms.Form
	{		
		public void setAfterLoad() 
		{
			richTextBoxMSIL.Clear();
			isIndentedOnce=false;
			listBoxErr.Items.Clear();
			isNumerotation=false;
			// Read-only follows isNumerotation, and here that is false, so loaded text can be
			// edited.
			richTextBoxEditeur.ReadOnly=isNumerotation;
			toolStripButtonNumLigne.Text="Consulter et afficher les numéros des lignes :\n... Modification texte impossible.";
			ActiverButtons(true);
			toolStripButtonExec.Enabled=false;
			toolStripButtonReflexion.Enabled=false;
			richTextBoxEditeur.ZoomFactor=1;
			// Zoom is reset to 1 and then scaled by the remembered factor, so loaded or pasted
			// text appears at the user's last zoom rather than compounding it. For example, a Tag
			// of 1.21 gives 1 × 1.21 = 121%.
			richTextBoxEditeur.ZoomFactor*=(float)toolStriplabelZoom.Tag;
			richTextBoxEditeur.HideSelection=true;
		}


		private void Init_IHM()
		{
			// The Tag must hold a boxed float, not a double. setAfterLoad and
			// newToolStripButton_Click unbox it with (float), and that cast throws on any other boxed type.
			toolStriplabelZoom.Tag=(float)1;
			splitContainerNum.Panel1Collapsed=true;
			ActiverButtons(false);
			// The editor's initial background is captured as the block-selection colour.
			SelectionBlocColor=richTextBoxEditeur.BackColor;
			Font Fontcourant=richTextBoxEditeur.Font; 
			FontInit=new Font(Fontcourant.FontFamily, Fontcourant.Size, System.Drawing.FontStyle.Regular);
			FontGras=new Font(Fontcourant.FontFamily, Fontcourant.Size, System.Drawing.FontStyle.Bold);

			// Paste is enabled from the clipboard contents at startup, and again each time the
			// form is activated.
			pasteToolStripButton.Enabled=Clipboard.ContainsText();
			keyWords.Sort();
			finLexemes.Sort();
			loadColor(); 
			toolStripCommand.Cursor=Cursors.Hand;
		}
		
		private void WinFormEdiCompile_Activated(object sender, System.EventArgs e)
		{
			pasteToolStripButton.Enabled=Clipboard.ContainsText();
			
		}

		private void deleteFiles(string chemin, string extension)
		{
			string[] liste;
			// The pattern matches only the top level of the folder. Subfolders are not searched.
			liste=Directory.GetFileSystemEntries(chemin,extension);
			foreach(string fichier in liste)
				File.Delete(fichier);	
		}


		private void WinFormEdiCompile_Load(object sender, System.EventArgs e)
		{
			// mise à blanc des webBrowser

			webBrowserCs.Navigate(appPath+@"\Modeles\blankPrecis.html");
			webBrowserQuest_Rep.Navigate(appPath+@"\Tests\blankQR.html");
			webBrowserExosAlgo.Navigate(appPath+@"\ExosAlgo\blankCsalgo.html");
			webBrowserExosObjet.Navigate(appPath+@"\ExosObjet\blankCsobjet.html");

			// necessaire pour que la liste d'images "imageList2" se montre dans le ToolstripCommand
			toolStripCommand.ImageList=imageList2;

			// per-requis nécessaire pour splitcontainer du haut
			// permet de cliquer  sur les boutons sans metttre le focus sur le bouton
			toolStripConcis.Parent=splitContainerConcisHaut.Panel2;

			//il faut vider les repertoires de Exec et MSIL

			Directory.Delete(appPath+@"\Exec\",true);
			Directory.CreateDirectory(appPath+@"\Exec\"); //recree le répertoire 

			deleteFiles(appPath+@"\MSIL\", "*.il");
			deleteFiles(appPath+@"\MSIL\", "*.res");

			//cree arborescence enonces des cours pour plans TreeViews 
			
			treeViewExosObjet.Nodes.Clear();
			// Each tree is loaded from the same XML file that FormClosing and the progress export
			// save back to.
			TreeViewSaveLoadXml.loadTreeViewFromXml(treeViewExosObjet,appPath+@"\ExosObjet\_PlanExosObjet.xml");

			treeViewPlanCs.Nodes.Clear();
			TreeViewSaveLoadXml.loadTreeViewFromXml(treeViewPlanCs, appPath+@"\Modeles\_PlanCs.xml");

			treeViewTest.Nodes.Clear();
			TreeViewSaveLoadXml.loadTreeViewFromXml(treeViewTest, appPath+@"\Tests\_PlanTests.xml");

			treeViewExosAlgo.Nodes.Clear();
			TreeViewSaveLoadXml.loadTreeViewFromXml(treeViewExosAlgo,appPath+@"\ExosAlgo\_PlanExosAlgo.xml");
		}
	
		// evite le prob du Close() de la fenetre, qui supprime la fenêtre 
		// ainsi elle ne fait que le Hide() de la fenêtre
		// et sauve les treeviews pour le prochain démarrage
		private void WinFormEdiCompile_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Only a user close is cancelled and turned into a hide, with the position kept for
			// reopening. Any other reason, such as the parent closing, saves the four trees.
			if (e.CloseReason==System.Windows.Forms.CloseReason.UserClosing) 
			{
				e.Cancel=true;//empeche la fermeture de la fenêtre Exerciseur
				MDIFormerNetCs_S1.actualExerciseurPos=Location;
				this.Hide();
			}
			else  //cas de la fermeture reell de la fenêtre du parent
			{
				// sauve les treeviews pour le prochain démarrage				
				TreeViewSaveLoadXml.saveTreeViewToXml(treeViewExosAlgo,appPath+@"\ExosAlgo\_PlanExosAlgo.xml");
				TreeViewSaveLoadXml.saveTreeViewToXml(treeViewExosObjet,appPath+@"\ExosObjet\_PlanExosObjet.xml");
				TreeViewSaveLoadXml.saveTreeViewToXml(treeViewPlanCs, appPath+@"\Modeles\_PlanCs.xml");
				TreeViewSaveLoadXml.saveTreeViewToXml(treeViewTest, appPath+@"\Tests\_PlanTests.xml");
			}
		}
		//\\ sert a colorer les splitcontainers qd on passe la souris dessus

		private void splitContainers_MouseEnter(object sender, System.EventArgs e)
		{
			((SplitContainer)sender).BackColor=Color.Chocolate; 
			
		}

		private void splitContainers_MouseLeave(object sender, System.EventArgs e)
		{
			((SplitContainer)sender).BackColor=Color.Cornsilk  ;
		}
		//\\
		
		// ajout  des colorations passage souris sur boutons de Toolstrip

		private void toolStrips_MouseHover(object sender, System.EventArgs e)
		{
			// The hover cursor is a hand for buttons. Split buttons get PanSouth, except
			// toolStripButtonCtrl. Everything else gets the default cursor.
			if(sender is ToolStripButton)
				toolStripCommand.Cursor=Cursors.Hand; 
			else if (sender is ToolStripSplitButton)
				if (sender!=toolStripButtonCtrl) // on l'elimine car c"est une fenetre modale gerée par MDI
					toolStripCommand.Cursor=Cursors.PanSouth;  
				else
					toolStripCommand.Cursor=Cursors.Hand; 
					
			else           				   // tout le reste est désactivé
				toolStripCommand.Cursor=Cursors.Default; 
			
		}
		//\\
		
		#region Menu Fichier
		
		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			string texte = "Vous avez demandé un abandon\n confirmez-vous ?     ";
			string titreMsgBox = "Information environnement µ-EDI C#       ";
			MessageBoxButtons btns = MessageBoxButtons.OKCancel;
			DialogResult Msgreponse;
			Msgreponse=MessageBox.Show(this,texte,titreMsgBox,btns,MessageBoxIcon.Warning,  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			if (Msgreponse==DialogResult.OK) 
			{
				Close();
			}
		}
		#endregion
		#region Menu Edition

		private FormRad radForm;
		private void toolStripButtonCtrl_Click(object sender, System.EventArgs e)
		{
			//affiche la fenêtre RAD comme non modale;
			
			if ((radForm == null)||radForm.IsDisposed)				//vérifie si l'instance de la fenêtre existe encore ou a été détruite
			{
				// A single RAD window is reused, and a new one is made only after it has been
				// disposed.
				radForm = new FormRad(this.richTextBoxEditeur,this);
			}
			// Only a hidden window is shown. A visible, minimised one is restored instead of being
			// shown again.
			if (!radForm.Visible)						//vérifie si elle est visible ou non
				radForm.Show(this);						//si non affiche la
			else if(radForm.WindowState == FormWindowState.Minimized)	//ou vérifie si elle est minimisée
				radForm.WindowState = FormWindowState.Normal;			//la fenetre et la replace à l'identique   
		}
		
		#endregion
		
		#region affichage et impression texte dans richTextBoxEditeur
		
		private void buttonNumLigne_Click(object sender, System.EventArgs e)
		{
			// changerNumLignes runs while isNumerotation still holds its previous value. The flag
			// is toggled after it.
			changerNumLignes();
			isNumerotation=!isNumerotation;
			if (!isNumerotation)
			{
				toolStripButtonNumLigne.Text="Consulter et afficher les numéros des lignes :\n... Modification texte impossible.";
			}
			else
			{
				toolStripButtonNumLigne.Text="Enlever les numéros des lignes :\n... Modification texte autorisée.";
			}
			resetZoom(richTextBoxEditeur);
			resetTexte(richTextBoxLignes);
			resetTexte(richTextBoxEditeur);
			// In numbered mode the editor is read-only, and the commands that would change its
			// text are disabled to match.
			richTextBoxEditeur.ReadOnly=isNumerotation; 
			toolStripButtonZoom.Enabled=! isNumerotation;
			newToolStripButton.Enabled=!isNumerotation;
			openToolStripButton.Enabled=!isNumerotation;
			cutToolStripButton.Enabled=!isNumerotation;
			// The non-short-circuit & still queries the clipboard, and paste is enabled only
			// outside numbered mode.
			pasteToolStripButton.Enabled=!isNumerotation&Clipboard.ContainsText();
			toolStripButtonNumLigne.Enabled=true;
		}

		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			float x=e.MarginBounds.Left;
			float y=e.MarginBounds.Top;
			Font fnt=new Font("Arial",10);
			StringFormat format=new StringFormat();
			float yLigne=0;
			float xLigne=0;
			string texteLigne=null;
			// The editor is disabled while this page is drawn, because the loop moves its
			// selection. The end of this handler re-enables it.
			richTextBoxEditeur.Enabled=false;

			//********** bloc de comptage et comptage primaire du nombre de pages **************
			int nbreLignesPage= (int)((e.MarginBounds.Height)/(fnt.GetHeight(e.Graphics)));
			// The page count is lines / per-page, rounded up. For example, 130 lines at 62 per page
			// gives 3 pages, and 124 lines gives 2.
			int nbrPagesPourLeTexte=(richTextBoxEditeur.Lines.Length+nbreLignesPage-1)/nbreLignesPage;
			//*********************************************************************************
			
			int debIndex=comptPage*nbreLignesPage;
			int finIndex=debIndex+nbreLignesPage;
			// This is the number of lines left from debIndex. The loop's Min uses it to shorten the
			// last page, so 130 lines gives 130 - 124 = 6 lines on page 2.
			int nbLignesRestantes=richTextBoxEditeur.Lines.Length-debIndex; 
			
			//*********** impression d'une seule page de nbreLignesPage lignes ****************
			indentTout=true;
			for ( int indice=debIndex; indice<debIndex+System.Math.Min(nbreLignesPage,nbLignesRestantes);indice++)
			{
				// Moving the caret to the start of the line lets SelectionIndent report that
				// line's indent. That indent is added to the left margin, so printed text keeps
				// the editor's indentation.
				richTextBoxEditeur.SelectionStart=richTextBoxEditeur.GetFirstCharIndexFromLine(indice);
				int lineDecalage=richTextBoxEditeur.SelectionIndent;  // AJOUT POUR DECALER LES MARGES PAR TATONG
				
				texteLigne=richTextBoxEditeur.Lines[indice];
				
				yLigne=y+((indice-debIndex)*fnt.GetHeight(e.Graphics)); //incrémentation du y
				xLigne=lineDecalage+x;
				e.Graphics.DrawString(texteLigne,fnt,System.Drawing.Brushes.Black,xLigne,yLigne,format);
				// ajout pour prise en compte du décalage avec le .SelectionIndent
			}
			indentTout=false;
			//**********************************************************************************
			comptPage=comptPage+1;
			if (comptPage<nbrPagesPourLeTexte) e.HasMorePages=true;
			else e.HasMorePages=false;
			richTextBoxEditeur.Enabled=true;
			format.Dispose();
			fnt.Dispose();
		}

		private void imprimerToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

			printDocumentTexte.DocumentName=printDocumentTexte.PrinterSettings.PrinterName;
			printPreviewDialog1.Document=printDocumentTexte;
			if(printDialog1.ShowDialog()==DialogResult.OK )
			{
				printDocumentTexte.Print();
			}
		}

		private void previsualiserToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			printPreviewDialog1.PrintPreviewControl.Zoom=0.4f;
			printPreviewDialog1.Text="Prévisualisation de l'impression";
			printPreviewDialog1.Height=560;
			printPreviewDialog1.Width=300;
			printDocumentTexte.DocumentName=printDocumentTexte.PrinterSettings.PrinterName;
			printPreviewDialog1.Document=printDocumentTexte;
			if(!isIndentedOnce) toolStripButtonIndent_Click(sender, e);
			if(printPreviewDialog1.ShowDialog()==DialogResult.OK)
			{
				printDocumentTexte.Print();
			}
		}

		private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			comptPage=0;
		}

		private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// comptPage is reset both at BeginPrint and at EndPrint, so every preview or print
			// starts from the first page. The same document serves both the preview and the
			// printer.
			comptPage=0;
			// les être les dimentions du bloc d'impression
			System.Drawing.Printing.PageSettings PageS=new System.Drawing.Printing.PageSettings();
			// PageSettings margins are in hundredths of an inch, so 50 gives half-inch margins on
			// every side.
			PageS.Margins.Bottom=50;PageS.Margins.Left=50;PageS.Margins.Right=50;PageS.Margins.Top=50;
			printDocumentTexte.DefaultPageSettings=PageS;
		}

		#endregion

		#region Menu aides

		private void aideToolStripButton_Click(object sender, System.EventArgs e)
		{
			// The help form is recreated only once disposed, then shown, restored and brought
			// forward.
			if (Aide==null || Aide.IsDisposed) Aide = new FAide();
			Aide.Show();
			Aide.WindowState=FormWindowState.Normal;
			Aide.BringToFront();
		}

		private void coursCsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void afficheDiapos(string nomDiaporama)
		{
		}
		private void csDansNet20ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void adoNetAvecCToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void StatProgressionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// creation d'un fichier listant les etat de progression

			using(StreamWriter progress=new StreamWriter(appPath+ @"\progression.txt"))
			{
				string EoL="\r\n";
				string preface="   * ";

				progress.WriteLine("Thème C# de base :",System.Text.Encoding.UTF8);
				richTextBoxEditeur.Clear();
				// Font and colour are set before AppendText so the heading takes them. They are
				// reset afterwards so the bullet lines below are regular black.
				richTextBoxEditeur.SelectionFont=FontGras;
				richTextBoxEditeur.SelectionColor=Color.Blue;
				richTextBoxEditeur.AppendText("Thème C# de base :"+EoL);
				richTextBoxEditeur.SelectionColor=Color.Black;
				richTextBoxEditeur.SelectionFont=FontInit;
				
				// boucle treeViewPlanCs

				for(int n=0;n<=treeViewPlanCs.Nodes.Count-1;n++)
				{
					progress.WriteLine(treeViewPlanCs.Nodes[n].Text,System.Text.Encoding.UTF8);
					richTextBoxEditeur.AppendText(preface+ treeViewPlanCs.Nodes[n].Text+EoL);
				}
				progress.WriteLine("");
				richTextBoxEditeur.AppendText(EoL);

				progress.WriteLine("Thème algorithmes avec C# :"); //treeViewExosAlgo 
				richTextBoxEditeur.SelectionFont=FontGras;
				richTextBoxEditeur.SelectionColor=Color.Blue;
				richTextBoxEditeur.AppendText("Thème algorithmes avec C# :"+EoL);
				richTextBoxEditeur.SelectionColor=Color.Black;
				richTextBoxEditeur.SelectionFont=FontInit;
				
				// boucle treeViewExosAlgo
	
				for(int n=0;n<=treeViewExosAlgo.Nodes.Count-1;n++)
				{
					progress.WriteLine(treeViewExosAlgo.Nodes[n].Text);
					richTextBoxEditeur.AppendText(preface+ treeViewExosAlgo.Nodes[n].Text+EoL);
				}
				progress.WriteLine("");
				richTextBoxEditeur.AppendText(EoL);
					
				// ajout treeViewExosObjet
				
				progress.WriteLine("Thème objets et classes avec C# :");
				richTextBoxEditeur.SelectionFont=FontGras;
				richTextBoxEditeur.SelectionColor=Color.Blue;
				richTextBoxEditeur.AppendText("Thème objets et classes avec C# :"+EoL);
				richTextBoxEditeur.SelectionColor=Color.Black;
				richTextBoxEditeur.SelectionFont=FontInit;
				
				// boucle treeViewExosObjet
	
				for(int n=0;n<=treeViewExosObjet.Nodes.Count-1;n++)
				{
					progress.WriteLine(treeViewExosObjet.Nodes[n].Text);
					richTextBoxEditeur.AppendText(preface+ treeViewExosObjet.Nodes[n].Text+EoL);
				}
				progress.WriteLine("");
				richTextBoxEditeur.AppendText(EoL);
				
				// ajout treeViewTest

				progress.WriteLine("Thème Testez vos connaissances :");
				richTextBoxEditeur.SelectionFont=FontGras;
				richTextBoxEditeur.SelectionColor=Color.Blue;
				richTextBoxEditeur.AppendText("Thème Testez vos connaissances  :"+EoL);
				richTextBoxEditeur.SelectionColor=Color.Black;
				richTextBoxEditeur.SelectionFont=FontInit;
				
				// boucle treeViewTest
	
				for(int n=0;n<=treeViewTest.Nodes.Count-1;n++)
				{
					progress.WriteLine(treeViewTest.Nodes[n].Text);
					richTextBoxEditeur.AppendText(preface+ treeViewTest.Nodes[n].Text+EoL);
				}
			}

			//  remet en sauvegarde les treeviews pour le prochain démarrage
			TreeViewSaveLoadXml.saveTreeViewToXml(treeViewPlanCs, appPath+@"\Modeles\_PlanCs.xml");
			TreeViewSaveLoadXml.saveTreeViewToXml(treeViewExosAlgo, appPath+@"\ExosAlgo\_PlanExosAlgo.xml");
			TreeViewSaveLoadXml.saveTreeViewToXml(treeViewExosObjet,appPath+@"\ExosObjet\_PlanExosObjet.xml");
			TreeViewSaveLoadXml.saveTreeViewToXml(treeViewTest,appPath+@"\Tests\_PlanTests.xml");
		}
		#endregion
		#region Menu Compiler Executer
		// ==========================COMPILER=========================
		private void buttonCompile_Click(object sender, System.EventArgs e)
		{
			isIncident=false;
			// Compile and both run commands all derive the exe path from nomFichier through
			// buildNomExe. Renaming the file therefore changes which exe the run commands look
			// for.
			compilerOptions.OutputAssembly=appPath+@"\Exec\"+buildNomExe(nomFichier);
			// compilation du texte saisi
			CompilerResults cr = codeProvider.CompileAssemblyFromSource(compilerOptions, richTextBoxEditeur.Text);
			
			listBoxErr.Items.Clear();
			listBoxErr.Items.Add("Compilation par : "+codeProvider.ToString());
			// affichage des erreurs
			if (cr.Errors.Count==0) listBoxErr.Items.Add(">> Aucune erreur signalée.");
			else listBoxErr.Items.Add(">> "+cr.Errors.Count.ToString()+" erreur(s) trouvée(s)");

			// creation d'un fichier erreurs
			StreamWriter Writer = new StreamWriter(appPath+@"\Exec\erreurscompilation.txt");
	
			if(cr.Errors.HasErrors)
			{
				// On errors only Exec is disabled. Each error is written both to the list and to
				// erreurscompilation.txt.
				toolStripButtonExec.Enabled=false;
				foreach (CompilerError err in cr.Errors)
				{
					listBoxErr.Items.Add("Ligne n°" +err.Line +" : "+ err.ErrorText);
					Writer.WriteLine("Ligne n° " +err.Line +" : "+ err.ErrorText);
				}
			}
			else
			{
				toolStripButtonExec.Enabled=true;
				toolStripButtonReflexion.Enabled=true;
			}
			Writer.Close();	// fermeture du .txt d'erreurs
			Executeildasm();
		}
		//=========================SRV ajouté
		private void ErreurDataHandler(
			object sendingProcess,
			System.Diagnostics.DataReceivedEventArgs errLine)
		{
			// Collect the error output.
			if (!string.IsNullOrEmpty(errLine.Data))
			{
				// The file and its dated header are created lazily, on the first non-empty error
				// line of a run.
				if (streamErreur==null)
				{
					ErreursStr=System.DateTime.Now.ToString()+" : µ-Edi C# liste d'erreur(s) d'exécution.";
					streamErreur= new StreamWriter(appPath+@"\Exec\"+ErreurFile,true);
				}
				ErreursStr=ErreursStr + "\n\nerreur ";
				string ligne=errLine.Data;
				// The ":ligne" suffix, when present, is appended first. The message is then cut
				// before "dans", skipping its first character. For example, " à X dans Y:ligne 5"
				// adds ":ligne 5" and then "à X ".
				if(ligne.IndexOf(":ligne")!=-1) ErreursStr=ErreursStr+ligne.Substring(ligne.IndexOf(":ligne"));				
				if(ligne.IndexOf("dans") !=-1) ligne=ligne.Substring(1,ligne.IndexOf("dans")-1);
				ErreursStr=ErreursStr+"\n"+ligne;
				streamErreur.Write(ErreursStr);
				// Flushing after each line keeps the file current while the child process is still
				// running.
				streamErreur.Flush();
				
			}
		}
		//=========================SRV ajouté
		private void ExitProcessSans(object sendingProcess, System.EventArgs e)
		{
			System.Diagnostics.Process sendingProc =(System.Diagnostics.Process) sendingProcess;
			int exitCode= sendingProc.ExitCode;
			// Zero, and this one negative value, count as a normal end. Any other code marks an
			// incident (an unhandled exception ends with 1 under Mono), which enables the "with
			// info" run.
			if (exitCode ==0 || exitCode==-1073741510) 
				 isIncident=false; 
			else isIncident=true;
			execavecinfosToolStripMenuItem.Enabled=isIncident;


			if (isIncident)  
			{
				// temporisation pour provoquer les .EndErrorReadLine du processus
				System.Threading.Thread.Sleep(2000);
			}
		}

		// ========================EXECUTER=========================

		private void toolStripButtonExec_Click(object sender, System.EventArgs e)
		{
		
			execavecinfosToolStripMenuItem.Enabled=isIncident;
		}

		
		private void execsansinfosToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//  comparer avec processus actuel	
			execavecinfosToolStripMenuItem.Enabled=false;
			System.Diagnostics.Process appli =System.Diagnostics.Process.GetCurrentProcess();
			System.Diagnostics.Process Appliexec=new System.Diagnostics.Process();

			Appliexec.StartInfo.FileName =appPath+@"\Exec\"+buildNomExe(nomFichier);
			Appliexec.StartInfo.UseShellExecute=false;
			Appliexec.StartInfo.RedirectStandardOutput =false;
			Appliexec.Exited += new EventHandler(ExitProcessSans);
			Appliexec.EnableRaisingEvents = true;
			Appliexec.StartInfo.CreateNoWindow = false;
			
			Appliexec.Start();
			
			// These properties are read just after Start. Once the process has exited, reading
			// them throws InvalidOperationException, and they stay ".....".
			string Apppriority=".....", Appliws=".....", Applivm=".....";
			try
			{
				Appliexec.PriorityBoostEnabled=true; // augmente demande de priorité
				Apppriority=Appliexec.PriorityClass.ToString();
				Appliws= Appliexec.WorkingSet64.ToString();
				Applivm= Appliexec.VirtualMemorySize64.ToString();
			}
			catch (InvalidOperationException) { }
			string nomAppli= Path.GetFileNameWithoutExtension(Appliexec.StartInfo.FileName);
			
			string AppliID=Appliexec.Id.ToString();
			listBoxErr.Focus();
			listBoxErr.Items.Clear();
			listBoxErr.Items.Add("Processus principal id = "+appli.Id
				+" / nom = "+appli.ProcessName+" / PriorityClass = "+appli.PriorityClass);
			listBoxErr.Items.Add("Appliexec.StartInfo.FileName: "+nomAppli+" / id = "+AppliID+" / PriorityClass = "+Apppriority);
			listBoxErr.Items.Add("Appliexec.WorkingSet: "+Appliws+" Octets.");
			listBoxErr.Items.Add("Appliexecute.VirtualMemorySize: "+Applivm+" Octets.");
			
			// This pumps window messages until the child exits, so the form keeps repainting. The
			// handler does not return before then.
			do
			{
				System.Windows.Forms.Application.DoEvents();
			} while(!Appliexec.HasExited);
		}

		private void execavecinfosToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//  comparer avec processus actuel	
			System.Diagnostics.Process appli =System.Diagnostics.Process.GetCurrentProcess();
			System.Diagnostics.Process Appliexec=new System.Diagnostics.Process();

			// The compiled program receives "Mode_analyse" as its argument. Together with the
			// stderr redirection, this is what distinguishes this run from execsansinfos.
			Appliexec.StartInfo.Arguments = "Mode_analyse";
			Appliexec.StartInfo.FileName =appPath+@"\Exec\"+buildNomExe(nomFichier);
			Appliexec.StartInfo.UseShellExecute=false;
			Appliexec.StartInfo.RedirectStandardOutput=false;
			Appliexec.StartInfo.RedirectStandardError =true;
			Appliexec.StartInfo.RedirectStandardInput=false;

			Appliexec.StartInfo.StandardErrorEncoding	=System.Text.Encoding.ASCII;//pr balises

			// the asynchronous event is raised for each error line once BeginErrorReadLine is called
			Appliexec.ErrorDataReceived +=new System.Diagnostics.DataReceivedEventHandler(ErreurDataHandler);

			// on reinitialise le fichier d'exception
			streamErreur=null;
			ErreursStr="";
			// The old file is removed because the handler opens it in append mode. Without this,
			// the existence check would see an earlier run's errors.
			if (File.Exists(appPath+@"\Exec\"+ErreurFile)) File.Delete(appPath+@"\Exec\"+ErreurFile);
			
			Appliexec.Start();
			
			string Apppriority="....."; string Appliws=".....";string Applivm=".....";string nomAppli=".....";string AppliID=".....";
			
			Appliexec.BeginErrorReadLine();	// ligne pour le stream d'erreur
			string titreProcess=nomAppli;
			try { titreProcess=Appliexec.ProcessName; }
			catch (InvalidOperationException) { }	// déjà terminé : le titre reste "....."
			// This blocks the UI thread until the child exits. With asynchronous stderr reading,
			// the parameterless WaitForExit also waits for the stream to end, so ErreursStr is
			// complete before the writer is closed.
			Appliexec.WaitForExit();			
			if(streamErreur!=null) streamErreur.Close();
			
			// on affiche la boite dialogue d'exception si le fichier d'exception existe
			if(File.Exists(appPath+@"\Exec\"+ErreurFile))
			{
				MessageBox.Show(ErreursStr,"µ-EDI.C# / Informations - CLR sur le processus :"+titreProcess,
					MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
			
			listBoxErr.Focus();
			listBoxErr.Items.Clear();
			listBoxErr.Items.Add("Processus principal id = "+appli.Id
				+" / nom = "+appli.ProcessName+" / PriorityClass = "+appli.PriorityClass);
			listBoxErr.Items.Add("Appliexec.StartInfo.FileName: "+nomAppli+" / id = "+ AppliID+" / PriorityClass = "+Apppriority);
			listBoxErr.Items.Add("Appliexec.WorkingSet: "+Appliws+" Octets.");
			listBoxErr.Items.Add("Appliexecute.VirtualMemorySize: "+Applivm+" Octets.");
		}
		
		#endregion
		
		#region << [Save/Load] >>
				
		private void buttonSave_Click(object sender, System.EventArgs e)
		{
			if (Directory.Exists("Sources")) saveFileDialog1.InitialDirectory="Sources";
				if(nomFichier!="") saveFileDialog1.FileName=nomFichier; 
			if(saveFileDialog1.ShowDialog()==DialogResult.OK)
			{
				if (saveFileDialog1.FileName.Length>0) 
				{
					// FilterIndex is 1-based: 1 saves RTF, 2 plain text, and anything else
					// converted HTML. Setting DefaultExt after ShowDialog only affects the next
					// time the dialog opens.
					if (saveFileDialog1.FilterIndex==1) 
					{
						   saveFileDialog1.DefaultExt = "cs";
							try {
						   richTextBoxEditeur.SaveFile(saveFileDialog1.FileName,RichTextBoxStreamType.RichText);
								}
							catch (System.UnauthorizedAccessException) {
								
								MessageBox.Show("Le fichier ["+Path.GetFileName(saveFileDialog1.FileName)+"] est en lecture seule.\r\n\r\nSauvegardez sous un autre nom.","Impossible de sauvegarder");
								return;
							}
					}
					else if (saveFileDialog1.FilterIndex==2) 
					{
						saveFileDialog1.DefaultExt = "txt";
						File.WriteAllText(saveFileDialog1.FileName, richTextBoxEditeur.Text);   // SaveFile(PlainText) de Mono écrit en ASCII
					}
					else 
					{    // 3e possibilité
						saveFileDialog1.DefaultExt = "html";
						string texte=ConvertRtfToHTML();
						using(StreamWriter Writer=new StreamWriter(saveFileDialog1.FileName))
						{
							Writer.WriteLine(texte);
						}
					}
					isSave=true;
				}
			}
			nomFichier=Path.GetFileName(saveFileDialog1.FileName);
			Text="µ-EDI.C# : Exerciseur interactif de programmation en C# 2.0 - v1.5.intégrée : "+nomFichier;
			// Exec is disabled after saving because the exe name follows nomFichier, and a
			// matching exe may not exist until the next compile.
			toolStripButtonExec.Enabled=false;
		}

		private void buttonLoad_Click(object sender, System.EventArgs e)
		{
			// Abort serves only as "not asked". The prompt is shown only when the current text is
			// unsaved.
			DialogResult Msgreponse=DialogResult.Abort;
			if(! isSave) 
			{
				Msgreponse=MessageBox.Show("Voulez-vous le sauvegarder avant de charger un autre programme ?","Le programme actuel n'a pas été sauvegardé",
					MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
				if(Msgreponse==DialogResult.Cancel) return;
				if(Msgreponse==DialogResult.Yes) 
					buttonSave_Click(this,new System.EventArgs());
			}
			if(Directory.Exists("Sources")) openFileDialog1.InitialDirectory="Sources";
			if(openFileDialog1.ShowDialog()==DialogResult.OK)
			{
				if (openFileDialog1.FileName.Length>0) 
				{
					nomFichier=Path.GetFileName(openFileDialog1.FileName);
					Text="µ-EDI.C# : Exerciseur interactif de programmation en C# 2.0 - v1.5.intégrée : "+nomFichier;
					try 
					{
						// LoadFile in RichText mode throws ArgumentException on non-RTF content.
						// The catch reloads the same file as plain text, which covers .txt and
						// .html.
						if (!File.ReadAllText(openFileDialog1.FileName).StartsWith(@"{\rtf")) throw new ArgumentException(); // Mono charge sans erreur un texte non RTF
						richTextBoxEditeur.LoadFile(openFileDialog1.FileName,RichTextBoxStreamType.RichText);
					}
					catch(ArgumentException)  // permet d'ouvrir un fichier : txt   ou   html
					{
						richTextBoxEditeur.LoadFile(openFileDialog1.FileName,RichTextBoxStreamType.PlainText);
					}
					// Both load paths end here, putting the editor back in editable, unnumbered,
					// not-yet-compiled state.
					setAfterLoad(); // appel de la routine assurant l'état de départ
				}
			}
		}
		#endregion
		
		#region  << Texte ZOOM >> 
		
		// ============= routine zoom dans richTextBoxEditeur =========
		private void buttonZoom_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A left click multiplies the zoom by 1.1 and any other button divides by 1.1. From
			// 1.0, two left clicks give 1.1 and then 1.21, shown as "121%". The int cast on line
			// 668 truncates.
			if (e.Button==MouseButtons.Left) 
				richTextBoxEditeur.ZoomFactor *=1.1f;	
			else 
				richTextBoxEditeur.ZoomFactor /=1.1f;
			int zoomPourAffichage=(int) (richTextBoxEditeur.ZoomFactor*100);
			toolStriplabelZoom.Text=Convert.ToString(zoomPourAffichage)+"%";   
			// solution pour memoriser zoom effectué lors d'une action annexe
			toolStriplabelZoom.Tag=richTextBoxEditeur.ZoomFactor;
		}
		#endregion

		#region menu edit
		// Reflection ( permet d'etudier type et membres d'un assembly) placées dans Tools
		// ================================
		
		private void buttonReflexion_Click(object sender, System.EventArgs e)
		{
			try
			{
				ExecuteFile("WindowsInspect.exe");
			}
			catch(System.Exception ex)
			{
				MessageBox.Show(ex.Message,"Impossible de lancer l'inspecteur");
			}
		}
		//\\
		#endregion
		
		#region  << TOOL > >> 
				
		// Toolbar New/Open/Save/Print/Find
		private void newToolStripButton_Click(object sender, System.EventArgs e)
		{
		
			nomFichier="";
			richTextBoxMSIL.Clear();
			Text="µ-EDI.C# : Exerciseur interactif de programmation en C# 2.0 - v1.5.intégrée : "+nomFichier; 
			cutToolStripButton.Enabled=false;
			copyToolStripButton.Enabled=false;
			pasteToolStripButton.Enabled=Clipboard.ContainsText();
			richTextBoxEditeur.Text="";
			richTextBoxEditeur.ZoomFactor=1;
			richTextBoxEditeur.ZoomFactor*=(float)toolStriplabelZoom.Tag;// memoisation valeur zoom
			isNumerotation=false;
			richTextBoxEditeur.ReadOnly=isNumerotation;
			toolStripButtonNumLigne.Text="Consulter et afficher les numéros des lignes :\n... Modification texte impossible.";
			isSave=true;
		}

		// Cut,Copy,Paste,Find,Replace
			
		private void cutToolStripButton_Click(object sender, System.EventArgs e)
		{
			richTextBoxEditeur.Cut();
			pasteToolStripButton.Enabled=true;
		}
		private void copyToolStripButton_Click(object sender, System.EventArgs e)
		{
			richTextBoxEditeur.Copy();
			pasteToolStripButton.Enabled=true;
		}

		private void pasteToolStripButton_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DataFormats.Format myFormat =
				DataFormats.GetFormat(DataFormats.Rtf);
			System.Windows.Forms.DataFormats.Format myFormat1 =
				DataFormats.GetFormat(DataFormats.Text);
			// RTF is tried first so formatted clipboard content keeps its formatting. Plain text
			// is used only when no RTF is present.
			if (Clipboard.ContainsText(System.Windows.Forms.TextDataFormat.Rtf))
			{	
				richTextBoxEditeur.Paste(myFormat);
				setAfterLoad();   //initialisation colors & debit button
			}
			else if (Clipboard.ContainsText(System.Windows.Forms.TextDataFormat.Text))
			{	
				richTextBoxEditeur.Paste(myFormat1);			
				setAfterLoad();   //initialisation colors & debit button
			}
		}

		// timer pour signifier le travail porte sur le bouton clignotant
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// alternate de couleur autour du context de sauvegarde
			if (toolStripButtonIndent.BackColor==Color.FromKnownColor(KnownColor.Control))
				toolStripButtonIndent.BackColor=Color.SkyBlue;
			else
				toolStripButtonIndent.BackColor=Color.FromKnownColor(KnownColor.Control);
		}
		
		
		private void saveAndDisable(bool[] stateControl)
		{
			// The array must have at least Items.Count entries. The caller sizes it from the same
			// count, and restaure reads it back by the same index.
			for(int i=0; i<toolStripCommand.Items.Count; i++)
			{
				stateControl[i]=toolStripCommand.Items[i].Enabled;
				toolStripCommand.Items[i].Enabled=false;
			}
		}
		private void restaure(bool[] stateControl)
		{
			for(int i=0; i<toolStripCommand.Items.Count; i++)
			{
				toolStripCommand.Items[i].Enabled=stateControl[i];
			}
		}

		public void toolStripButtonIndent_Click(object sender, System.EventArgs e)
		{
			// The saved states are taken before anything is disabled, so restaure, once indented,
			// brings back exactly the earlier enabling.
			bool[] stateControls=new bool[toolStripCommand.Items.Count];
			//disable other commands
			saveAndDisable(stateControls);
			//save  backcolor
			Color BackColorBUP=toolStripButtonIndent.BackColor;
			isIndentedOnce=true;
			indentTout=true;
			richTextBoxEditeur.Focus();
			richTextBoxEditeur.HideSelection=true;
			toolStripButtonIndent.Enabled=false;
			// The blinking timer runs only for the duration of IndenterTout. The button's colour
			// is restored afterwards, because a tick may leave it SkyBlue.
			timer1.Enabled=true;
			indentRichtx.IndenterTout();
			toolStripButtonIndent.Enabled=true;
			timer1.Enabled=false;
			//restore all buttons enabled status
			restaure(stateControls);
			// restore backcolor			
			toolStripButtonIndent.BackColor=BackColorBUP;
			richTextBoxEditeur.SelectionStart=0;
			// Everything is selected to clear any block background before recolouring. The two
			// lines after coloriserTout then collapse the selection to the start.
			richTextBoxEditeur.SelectionLength=richTextBoxEditeur.Text.Length;
			richTextBoxEditeur.SelectionBackColor=richTextBoxEditeur.BackColor;
			coloriserTout();
			richTextBoxEditeur.SelectionStart=0;
			richTextBoxEditeur.SelectionLength=0;
			indentTout=false;
			
			toolStripTextBoxNbrLignes.Text="nombre de lignes = "+richTextBoxEditeur.Lines.Length;
			// Line numbers are rebuilt only in numbered mode, since indentation can change how the
			// lines lay out.
			if(isNumerotation)
			{
				numeroterLignes();
				richTextBoxLignes.SelectionStart=0;
				richTextBoxLignes.SelectionLength=0;
			}
			listBoxErr.Items.Clear();
			richTextBoxEditeur.Focus();
			toolStripCommand.Enabled=true;
			// Compile is enabled only once there is text.
			if(richTextBoxEditeur.Text.Length!=0) toolStripButtonCompile.Enabled=true;
		}
		
		#endregion

		
		

		private void colorationToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// recoloration des keywords et retour en fin
			bool OK=false;
			if(colorDialog1.ShowDialog()==DialogResult.OK) 
			{
				OK=true;
			}
			else OK=false;
			if(OK)
			{
				indentTout=true;
				// The new keyword colour is applied to the whole text, then persisted by
				// storeColor. Cancelling the dialog changes nothing.
				colorKeyWord=colorDialog1.Color;
				coloriserTout();
				richTextBoxEditeur.SelectionStart=0;
				richTextBoxEditeur.SelectionLength=0;
				richTextBoxEditeur.Focus();
				indentTout=false;
				storeColor();
			}
		}

		private void CommenttoolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			// recoloration des commentaires et retour en fin
			bool OK=false;
			if(colorDialog1.ShowDialog()==DialogResult.OK) 
			{
				OK=true;
			}
			else OK=false;
			if(OK)
			{
				indentTout=true;
				// Same flow as the keyword colour, but for comments.
				colorComment=colorDialog1.Color;
				coloriserTout();
				richTextBoxEditeur.SelectionStart=0;
				richTextBoxEditeur.SelectionLength=0;
				richTextBoxEditeur.Focus();
				indentTout=false;
				storeColor();
			}
		}
	}
}
