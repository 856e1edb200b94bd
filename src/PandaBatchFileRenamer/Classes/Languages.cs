/*
 * Translates user-interface text between twelve languages by exact-match lookup in an in-memory
 * table, and pushes the result onto every open form. The constructor builds two things: a list of
 * strings that are always returned unchanged, and a DataTable whose columns are the languages and
 * whose rows each hold one phrase in all of them. TranslateLine searches every cell of every row,
 * so the input may be in any supported language, and returns the same row's cell for the requested
 * language. SetLanguage stores the chosen language title in the application settings and walks all
 * open forms. ApplyLanguageToForm then recurses through controls, grids and tool strip menus,
 * passing their text through the Translate string extension.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PandaBatchFileRenamer.Classes
{
    /// <summary>
    /// Each instance builds its own word table and keep-as-is list in the constructor. Nothing in
    /// the class writes those fields afterwards, so TranslateLine and the form-walking methods only
    /// read them. Building an instance means running several hundred Rows.Add calls, and every new
    /// instance repeats that work.
    /// </summary>
    public class Languages
    {

        #region Constructor, destructor

        /// <summary>
        /// Holds the one DataTable made in InitialiseWords. Field initializers run before the
        /// constructor body, so this set already exists when InitialiseWords calls Tables.Add on
        /// it. No other member reads the set itself; they reach the table only through fWords.
        /// </summary>
        private DataSet fWordList = new DataSet();

        /// <summary>
        /// Both lists must be filled before any translation call. TranslateLine reads
        /// fGlobalWordList first and then fWords, and a null in either would throw. The two steps
        /// do not depend on each other, so their order here does not matter, but no public member
        /// is usable until both have run.
        /// </summary>
        public Languages()
        {
            // List of words that don't get translated. Don't translate computer filenames
            CreateGlobalWords();

            // Load translated words into a DataSet
            InitialiseWords();
        }
        #endregion

        public string TranslateLine(string text)
        {
            // Reads the language setting on every call instead of caching it, so once SetLanguage
            // has written a new title, the next call here translates into the new language. The
            // setting must hold a string equal to one of the table's column names, because the
            // two-argument overload uses it as a DataRow column name.
            return TranslateLine(text, Properties.Settings.Default.Language);
        }
        /// <summary>
        /// If any word on this line matches a word in the language-word-list, then translate the line to language of choice
        /// </summary>
        /// <param name="text">Original, English line</param>
        /// <returns>line translated into language of choice</returns>
        public string TranslateLine(string text, string translateTo)
        {
            // Strings in the keep-as-is list return at once, before the table scan.
            // ArrayList.Contains uses string equality, so the match is exact and case-sensitive:
            // "OK" is kept, while "Ok" is not and goes on to the row search. The empty string is
            // in the list, so an empty input comes straight back without touching the table.
            // Language names such as "Deutsch" stay in their own language whatever translateTo is.
            if (fGlobalWordList.Contains(text))
                return text;

            //Examine each word in the language-word-list
            foreach (DataRow wordGroup in fWords.Rows)
            {
                //Go through each translated word on the line
                foreach (string englishWord in wordGroup.ItemArray)
                {
                    //If a match is found in any language then translate to language of choice
                    if (englishWord == text)
                    {
                        // The loops go row by row in insertion order and, inside a row, across all
                        // twelve cells, English included, so input in any supported language is
                        // recognised. The first row holding an exact, case-sensitive match wins.
                        // Example: the text "De" with translateTo set to the German title matches
                        // the French cell of the "From" row before any later row, so "Von" comes
                        // back. translateTo must name an existing column, otherwise the DataRow
                        // indexer throws.
                        string translatedText = wordGroup[translateTo].ToString();
                        // An empty target cell means that row has no text for the requested
                        // language. The method then returns the input as it came in, which may be
                        // in the language it was matched in rather than English. For example, if
                        // the target cell were empty and the input were a French phrase, the
                        // French phrase would stay on screen.
                        if (translatedText != "")
                            return translatedText;
                        else
                            return text;
                    }
                }
            }
            // Reached when no row matched. File names, paths and other data fall through
            // unchanged, as does a formatted string such as "12 files", because the table stores
            // only the pattern "{0} files". Every cell is compared before this point, so an
            // unmatched string costs one comparison per cell of the whole table.
            return text;
        }

        /// <summary>
        /// Set the application language
        /// </summary>
        public void SetLanguage(Language language)
        {
            // Choosing the language already stored in the setting does nothing, so the forms are
            // not walked again. The test is ordinal string equality between the stored setting and
            // the requested value's title, which is the same title used as the table's column
            // name.
            if (Properties.Settings.Default.Language == language.Title()) return;

            //Change language of all open forms
            Properties.Settings.Default.Language = language.Title();
            // The setting is written before this loop. Any translation during the walk that reads
            // the setting, as the one-argument TranslateLine does, therefore already targets the
            // new language. Every form in Application.OpenForms is processed, so other windows
            // that are open switch along with the main one.
            foreach (Form frm in Application.OpenForms)
            {
                // Translation works on each form's current text, whatever language it is in.
                // Because the row search accepts any column, a form showing French switches
                // directly to German without passing through English first.
                ApplyLanguageToForm(frm);
                // frmMain gets one extra step, called only for that form type and only after
                // ApplyLanguageToForm has finished translating it.
                if (frm is frmMain)
                    (frm as frmMain).SetFlag();
            }
        }

        #region PRIVATE

        /// <summary>
        /// A DataTable of language-words
        /// </summary>
        private DataTable fWords;

        /// <summary>
        /// Words which do not get translated, because they are common
        /// </summary>
        private System.Collections.ArrayList fGlobalWordList;

        /// <summary>
        /// Words which do not get translated, because they are common
        /// </summary>
        private void CreateGlobalWords()
        {
            // Built fresh for each instance. TranslateLine compares entries here whole and
            // case-sensitively, and any text equal to one of them skips the table entirely, even
            // if some row also contains it.
            fGlobalWordList = new System.Collections.ArrayList();
            // The version setting's value is read once, at construction. A label showing exactly
            // that version text is therefore never looked up in the table. If the setting changed
            // later, this list would still hold the value read here.
            fGlobalWordList.Add(Properties.Settings.Default.Version);
            // Because the empty string is listed, TranslateLine returns an empty input
            // immediately. Empty values reach Translate in several places below without an empty
            // check of their own, for example the root control's Text and the ToolTipText of tool
            // strip items.
            fGlobalWordList.Add("");
            // One space and two spaces are kept as exact strings. A text of three spaces is not
            // listed; it goes through the row search, matches nothing and is also returned
            // unchanged.
            fGlobalWordList.Add(" ");
            fGlobalWordList.Add("  ");
            // Language names are shown in their own language. Because the list check comes first,
            // a menu item reading "English" stays "English" even when translating into Russian,
            // and the same holds for the other eleven names below.
            fGlobalWordList.Add("English");
            fGlobalWordList.Add("Français");
            fGlobalWordList.Add("Deutsch");
            fGlobalWordList.Add("Magyar");
            fGlobalWordList.Add("Italiano");
            fGlobalWordList.Add("Polski");
            fGlobalWordList.Add("Português");
            fGlobalWordList.Add("Românã");
            fGlobalWordList.Add("Русский");
            fGlobalWordList.Add("Español");
            fGlobalWordList.Add("Svenska");
            fGlobalWordList.Add("Čeština");
            // "OK" has no row in the table. Listing it here keeps it the same in every language
            // without a table scan.
            fGlobalWordList.Add("OK");
            // The digits one to four are kept as text. Other numeric strings are not listed, but
            // they are still returned unchanged because no row contains them.
            fGlobalWordList.Add("1");
            fGlobalWordList.Add("2");
            fGlobalWordList.Add("3");
            fGlobalWordList.Add("4");
            // This line and the next four are fixed lines of text that must appear exactly as
            // written in every language. They are matched whole here and are never looked up in
            // the table.
            fGlobalWordList.Add("Copyright 2010-11 Jane Doe");
            fGlobalWordList.Add("www.renamer-tools.example");
            fGlobalWordList.Add("www.renamer-tools.example/forum");
            fGlobalWordList.Add("Thanks to Fotofly Photo Metadata Library");
            fGlobalWordList.Add("Thanks to www.visualpharm.com for the panda icon");
        }

        /// <summary>
        /// Create language fields in a DataTable
        /// </summary>
        private void CreateLanguageFields(DataTable table)
        {
            // Column order is the contract for every Rows.Add call in InitialiseWords. Values are
            // assigned by position: the first string of each row lands in the English column, the
            // second in French, and so on up to Czech as the twelfth. Column names come from
            // Title(), and SetLanguage stores the same title in the settings, which is how
            // TranslateLine finds the target column by name.
            table.Columns.Add(Language.English.Title(), typeof(string));
            table.Columns.Add(Language.French.Title(), typeof(string));
            table.Columns.Add(Language.German.Title(), typeof(string));
            table.Columns.Add(Language.Hungarian.Title(), typeof(string));
            table.Columns.Add(Language.Italian.Title(), typeof(string));
            table.Columns.Add(Language.Polish.Title(), typeof(string));
            table.Columns.Add(Language.Portuguese.Title(), typeof(string));
            table.Columns.Add(Language.Romanian.Title(), typeof(string));
            table.Columns.Add(Language.Russian.Title(), typeof(string));
            table.Columns.Add(Language.Spanish.Title(), typeof(string));
            table.Columns.Add(Language.Swedish.Title(), typeof(string));
            // Twelfth and last column. Every row below is expected to supply one string per
            // column, in this order. Rows.Add throws if a row passes more values than there are
            // columns, so adding a language means adding a column here and a string in the
            // matching position of every row.
            table.Columns.Add(Language.Czech.Title(), typeof(string));
        }

        /// <summary>
        /// Add all translated words to a DataSet for quick search and replace
        /// </summary>
        private void InitialiseWords()
        {
            // Create a table to contain word in all supported languages
            fWords = fWordList.Tables.Add();
            // The columns must exist before the first Rows.Add below. A table with no columns
            // rejects a row of twelve values with an exception, so swapping this call with the
            // rows would stop the constructor.
            CreateLanguageFields(fWords);

            #region Adding rows one by one

            // Positional example of the layout fixed in CreateLanguageFields: the English sentence
            // fills the first column, the French sentence the second and the Czech sentence the
            // twelfth. TranslateLine treats all twelve cells of a row as keys and returns one of
            // them as the value. Every cell must therefore be a complete, exact on-screen string,
            // with punctuation and brackets included.
            fWords.Rows.Add("(Move the mouse over the red cross for details.)", "(Déplacez la souris sur la croix rouge pour plus de détails.)", "(Bewegen Sie die Maus über das rote Kreuz für Details.)", "(Vigye az egeret a piros kereszt a részletekért.)", "(Muovere il mouse sopra la croce rossa per i dettagli.)", "(Najedź myszką na czerwony krzyżyk szczegóły).", "(Passe o mouse sobre a cruz vermelha para detalhes).", "(Mutaţi mouse-ul peste cruce roşie pentru detalii.)", "(перемещение мыши над красным крестом для деталей.)", "(Mueve el ratón sobre la cruz roja para más detalles.)", "(För musen över det röda korset för mer information.)", "(Pohybujte myší přes červený kříž pro podrobnosti.)");
            // Placeholders are stored unformatted. Only the raw text "{0} files" can be matched,
            // so the pattern has to be translated before the count is filled in. A text such as "7
            // files" finds no row and stays in English.
            fWords.Rows.Add("{0} files", "{0} fichiers", "{0} Dateien", "{0} fájlt", "{0} file", "{0} plików", "{0} arquivos", "{0} fişiere", "{0} файлов", "{0} archivos", "{0} filer", "{0} souborů");
            fWords.Rows.Add("1 file problem was found.", "1 problème fichier a été trouvé.", "Ein Dateiproblem ist aufgetreten.", "1 fájl problémát találtak.", "1 problema file è stato trovato.", "1 plik problem został odnaleziony.", "Um problema arquivo foi encontrado.", "O problemă dosar a fost găsit.", "1 файл проблемы было найдено.", "Un problema de los archivos se encontró.", "1 fil problem hittades.", "1 soubor problém byl nalezen.");
            // Two cells of one row may be equal, as the Portuguese and Spanish "Abortar" are here.
            // This is harmless because both belong to the same row, so either one resolves to this
            // row's target cell.
            fWords.Rows.Add("Abort", "Avorter", "Abbrechen", "Megszakítás", "Abortire", "Przerwij", "Abortar", "Avorta", "Прервать", "Abortar", "Avbryt", "Potratit");
            // Short words collide easily. "O" is both the Polish and the Czech cell of this row,
            // so any control whose whole text is "O" is treated as "About", whatever it was meant
            // to say.
            fWords.Rows.Add("About", "A propos", "Über", "Rólunk", "Informazioni su", "O", "Sobre", "Despre", "О", "Acerca de", "Om", "O");
            // The trailing dots are part of the key, so "About..." and "About" on the previous row
            // are separate entries and never resolve to each other.
            fWords.Rows.Add("About...", "À propos de...", "Über...", "Körülbelül...", "A proposito di...", "Około...", "Sobre...", "Despre...", "Около...", "Acerca de...", "Om...", "Asi...");
            fWords.Rows.Add("Accented characters", "Les caractères accentués", "Umlaute / Akzentbuchstaben", "Ékezetes karakterek", "I caratteri accentati", "Znaki diakrytyczne", "Os caracteres acentuados", "Caracterele cu accent", "Подчеркнутые символы", "Los caracteres acentuados", "Tecken med accent", "Znaků s diakritikou");
            fWords.Rows.Add("Actual size", "Taille réelle", "Eigentliche Größe", "Tényleges méret", "Dimensioni effettive", "Rzeczywisty rozmiar", "Tamanho real", "Dimensiune reală", "Фактический размер", "Tamaño real", "Faktisk storlek", "Skutečná velikost");
            fWords.Rows.Add("Add all files", "Ajouter tous les fichiers", "Alle Dateien hinzufügen", "Fájlok lejátszása", "Aggiungere tutti i file", "Dodaj wszystkie pliki", "Adicione todos os arquivos", "Adauga toate fişierele", "Добавьте все файлы", "Añadir todos los archivos", "Lägg till alla filer", "Přidat všechny soubory");
            fWords.Rows.Add("Add files", "Ajouter des fichiers", "Dateien hinzufügen", "Fájlok hozzáadása", "Aggiungere file", "Dodaj pliki", "Adicionar arquivos", "Adăugaţi fişiere", "Добавить файлы", "Añadir archivos", "Lägg till filer", "Přidat soubory");
            fWords.Rows.Add("Add files from the clipboard", "Ajouter des fichiers à partir du presse-papiers", "Dateien aus Zwischenablage hinzufügen", "Fájlok hozzáadása a vágólapról", "Aggiungere file dalla clipboard", "Dodaj pliki ze schowka", "Adicione os arquivos da área de transferência", "Adăugaţi fişiere din clipboard", "Добавить файлы из буфера обмена", "Agregar archivos desde el portapapeles", "Lägg till filer från klippbordet", "Přidat soubory ze schránky");
            fWords.Rows.Add("Add files to be renamed", "Ajouter des fichiers à renommer", "Dateien zum Umbenennen hinzufügen", "Fájlok hozzáadása kell átnevezni", "Aggiungi file da rinominare", "Dodaj pliki do zmiany nazwy", "Adicionar arquivos a serem renomeados", "Adăugaţi fişiere să fie redenumite", "Добавить файлы, которые будут переименованы", "Añadir archivos para cambiar el nombre", "Lägg till filer som skall döpas om", "Přidat soubory, které budou přejmenovány");
            fWords.Rows.Add("Add files...", "Ajouter des fichiers...", "Dateien hinzufügen...", "Fájlok hozzáadása...", "Aggiungi file...", "Dodaj pliki...", "Adicionar arquivos...", "Adăugaţi fişiere...", "Добавить файлы...", "Agregar archivos...", "Lägg till filer...", "Přidat soubory...");
            fWords.Rows.Add("Add selected files", "Ajouter les fichiers sélectionnés", "Ausgewählte Dateien hinzufügen", "Add hozzá a kiválasztott fájlok", "Aggiungere i file selezionati", "Dodaj wybrane pliki", "Adicionar arquivos selecionados", "Adauga fişierele selectate", "Добавить выбранные файлы", "Añadir los archivos seleccionados", "Lägg till valda filer", "Přidat vybrané soubory");
            // "Album" is the English cell here and also the German cell of the later "Music album"
            // row. The scan stops at this earlier row, so a German "Music album" label switched to
            // English becomes "Album", not "Music album".
            fWords.Rows.Add("Album", "Album", "Album", "Album", "Album", "Album", "Álbum", "Album", "Альбом", "Álbum", "Album", "Album");
            fWords.Rows.Add("All files are ready to be renamed.", "Tous les fichiers sont prêts à être renommé.", "Alle Dateien sind bereit zum Umbenennen.", "Minden fájl készen állnak át kell nevezni.", "Tutti i file sono pronti per essere rinominati.", "Wszystkie pliki są gotowe do nazwy.", "Todos os arquivos estão prontos para ser renomeado.", "Toate fişierele sunt gata pentru a fi redenumit.", "Все файлы готовы быть переименованы.", "Todos los archivos están listos para ser cambiado de nombre.", "Alla filer är redo att döpas.", "Všechny soubory jsou připraveny k přejmenován.");
            fWords.Rows.Add("All rights reserved", "Tous droits réservés", "Alle Rechte vorbehalten", "Minden jog fenntartva", "Tutti i diritti riservati", "Wszelkie prawa zastrzeżone", "Todos os direitos reservados", "Toate drepturile rezervate", "Все права защищены", "Todos los derechos reservados", "Alla rättigheter reserverade", "Všechna práva vyhrazena");
            fWords.Rows.Add("All text", "Tout le texte", "Allen Text", "Minden szöveg", "Tutto il testo", "Wszystkie teksty", "Todos os textos", "Toate textele", "Весь текст", "Todo el texto", "All text", "Veškerý text");
            fWords.Rows.Add("Always on top", "Toujours à la pointe", "Immer oben anzeigen", "Mindig a tetején", "Sempre in primo piano", "Zawsze na wierzchu", "Sempre em cima", "Întotdeauna pe partea de sus", "Всегда на вершине", "Siempre en la parte superior", "Alltid på topp", "Vždy nahoře");
            fWords.Rows.Add("Always show extended renaming options", "Toujours afficher les options étendues renommer", "Immer erweiterte Optionen zum Umbenennen anzeigen", "Mindig azt mutatják, kiterjesztett átnevezés lehetőséget", "Mostra sempre esteso ridenominazione opzioni", "Zawsze pokazuj przedłużony nazwy opcji", "Sempre mostrar prorrogado opções de renomeação", "Întotdeauna arată extins redenumirea opţiuni", "Всегда показывать расширенные варианты переименования", "Mostrar siempre extendida cambiar el nombre de opciones", "Visa alltid utökade döpa alternativ", "Vždy zobrazovat rozšířené možnosti přejmenování");
            fWords.Rows.Add("Always show this screen", "Toujours afficher cet écran", "Dieses Fenster immer anzeigen", "Mindig jelenjen meg a képernyőn", "Mostra sempre questa schermata", "Zawsze pokazuj tego ekranu", "Sempre mostrar esta tela", "Arată întotdeauna acest ecran", "Всегда показывать это окно", "Siempre mostrar esta pantalla", "Visa alltid det här fönstret", "Vždy zobrazit tato obrazovka");
            fWords.Rows.Add("Always show this screen when the software starts", "Toujours afficher cet écran lorsque le logiciel démarre.", "Dieses Fenster bei jedem Programmstart anzeigen", "Mindig jelenjenek meg a képernyőn, amikor a szoftver elindul.", "Mostra sempre questa schermata quando il software viene avviato.", "Zawsze pokazuj tego ekranu, gdy program się zaczyna.", "Sempre mostrar esta tela quando o software é iniciado.", "Arată întotdeauna acest ecran atunci când software-ul începe.", "Всегда показывать это окно, когда программа начинается.", "Siempre mostrar esta pantalla cuando el software se inicia.", "Visa alltid den här skärmen när programmet startar.", "Vždy ukažte tento obrazovce, když program začíná.");
            fWords.Rows.Add("An error occurred while loading the option list.", "Une erreur s'est produite lors du chargement de la liste des options.", "Beim Laden der Liste von Umbenennungsschritten ist ein Fehler aufgetreten.", "Hiba történt betöltése opciót.", "È verificato un errore durante il caricamento della lista delle opzioni.", "Wystąpił błąd podczas ładowania listy opcji.", "Ocorreu um erro ao carregar a lista de opções.", "A apărut o eroare în timpul încărcării lista de opţiuni.", "Произошла ошибка при загрузке списка опций.", "Se produjo un error al cargar la lista de opciones.", "Ett fel inträffade vid inläsning listan över alternativ.", "Došlo k chybě při načítání seznamu voleb.");
            fWords.Rows.Add("Artist", "Artiste", "Künstler", "Művész", "Artista", "Artysta", "Artista", "Artist", "Художник", "Artista", "Artist", "Umělec");
            // Abbreviations are whole-string keys too: "Attr." matches only with its full stop.
            // The same text appears in several columns of this row, and all of them resolve here.
            fWords.Rows.Add("Attr.", "Attr.", "Eigensch.", "Attr.", "Attr.", "Atr.", "Atr.", "Atr.", "Атр.", "Atr.", "Attr.", "Atr.");
            fWords.Rows.Add("Best fit", "Meilleur ajustement", "Einpassen", "Legjobban illeszkedő", "Meglio si adattano", "Najlepsze dopasowanie", "Melhor ajuste", "Potrivesc cel mai bine", "Лучший подходит", "Mejor ajuste", "Bästa passning", "Nejvhodnější");
            fWords.Rows.Add("Block of text", "Bloc de texte", "Textblock", "Szövegblokk", "Blocco di testo", "Blok tekstu", "Bloco de texto", "Bloc de text", "Блок текста", "Bloque de texto", "Textblock", "Blok textu");
            fWords.Rows.Add("Brightness", "Luminosité", "Helligkeit", "Fényesség", "Luminosità", "Jasność", "Brilho", "Strălucire", "Яркость", "Brillo", "Ljusstyrka", "Jas");
            fWords.Rows.Add("Button skin colour...", "Couleur de la peau Button...", "Farbe der Schaltflächen...", "Button bőrszíne...", "Button il colore della pelle...", "Kolor skóry Button...", "Button cor da pele...", "Butonul de piele de culoare...", "Кнопка цвета кожи...", "Botón de color de la piel...", "Knapp hudfärg...", "Tlačítko barvu pleti...");
            fWords.Rows.Add("Button skins", "Peaux Button", "Aussehen der Schaltflächen ", "Button bőr", "Button pelli", "Skórki Button", "Peles Button", "Buton piei", "Кнопка скины", "Botón de pieles", "Knapp skinn", "Tlačítko kůže");
            fWords.Rows.Add("Change case", "Changer la casse", "Groß-/Kleinschreibung ändern", "Változás esetén", "Cambia caso", "Zmień przypadku", "Mude o caso", "Schimbarea caz", "Изменение случае", "Cambiar mayúsculas y minúsculas", "Ändra skiftläge", "Změnit velikost písmen");
            fWords.Rows.Add("Change case to", "Changer la casse de", "Groß-/Kleinschreibung ändern in", "Változás esetén a", "Cambia caso di", "Zmiana sprawy", "Mude o caso de", "Schimbare la caz la", "Изменение дело", "Cambio caso a", "Ändra ärendet till", "Změnit věci");
            // The Russian cell here, "изменения от", is repeated in the "changes from" row two
            // lines down. The scan reaches this row first, so that Russian text switched to
            // English always becomes "change from", never "changes from".
            fWords.Rows.Add("change from", "changement à partir de", "ändern von", "változás", "cambiamento a partire da", "zmiana od", "mudança a partir de", "schimbare de la", "изменения от", "cambio de", "förändring från", "Změna od");
            fWords.Rows.Add("Change has already been undone", "Le changement a déjà été annulée", "Änderung wurde bereits rückgängig gemacht", "Változás már megszüntették,", "Il cambiamento è già stata annullata", "Zmiany już zostały zlikwidowane", "Mudança já foi desfeito", "Schimbarea a fost deja anulate", "Изменение уже отменены", "Cambio ya se ha deshecho", "Förändring har redan ångrats", "Změna již vrátit zpět");
            fWords.Rows.Add("changes from", "changements à partir de", "Änderungen von", "változik", "le modifiche a partire da", "zmiany", "mudanças a partir de", "schimbări de la", "изменения от", "cambios con respecto a", "förändringar från", "změny od");
            fWords.Rows.Add("Characters", "Personnages", "Zeichen", "Karakter", "Personaggi", "Postacie", "Personagens", "Caractere", "Символы", "Personajes", "Tecken", "Znaků");
            fWords.Rows.Add("Check for latest version...", "Vérifiez la dernière version...", "Auf neue Version überprüfen...", "Ellenőrizze a legújabb verzió...", "Controllare la versione più recente...", "Sprawdź, czy najnowsza wersja...", "Verifique se há versão mais recente...", "Verifica pentru ultima versiune...", "Проверить последнюю версию...", "Revise la última versión...", "Kontrollera om senaste versionen...", "Zkontrolujte, zda pro nejnovější verzi...");
            fWords.Rows.Add("Choose an option", "Choisissez une option", "Option auswählen", "Válasszon egy opciót", "Scegli una opzione", "Wybierz jedną z opcji", "Escolha uma opção", "Alegeţi o opţiune", "Выберите опцию", "Elija una opción", "Välj ett alternativ", "Vyberte volbu");
            fWords.Rows.Add("Click twice to halt process", "Cliquez deux fois pour stopper processus", "Zweimal klicken um Vorgang anzuhalten", "Kattintson kétszer, hogy megállítsák folyamat", "Clicca due volte per fermare processo", "Kliknij dwukrotnie, aby zatrzymać proces", "Clique duas vezes para suspender processo", "Faceţi clic pe de două ori să oprească procesul de", "Нажмите дважды, чтобы остановить процесс", "Haga clic dos veces para detener el proceso", "Klicka två gånger för att stoppa processen", "Klepněte na tlačítko dvakrát zastavit proces");
            fWords.Rows.Add("Close", "Fermer", "Schließen", "Bezárás", "Chiudi", "Zamknij", "Fechar", "Inchide", "Закрыть", "Cerrar", "Stäng", "Zavřít");
            fWords.Rows.Add("Close after adding files", "Fermer après l'ajout de fichiers", "Nach Hinzufügen der Dateien schließen", "Bezárás után a fájlok hozzáadása", "Chiudere dopo l'aggiunta di file", "Zamknij po dodaniu plików", "Fechar depois de adicionar arquivos", "Închide după adăugarea de fişiere", "Закрыть после добавления файлов", "Cerca después de agregar los archivos", "Stäng efter att lägga till filer", "Zavřít po přidání souborů");
            fWords.Rows.Add("Close to system tray", "Près de plateau de système", "In die Systemleiste schließen", "Közel a tálcán", "Vicino al vassoio di sistema", "Zamknij się do zasobnika systemowego", "Feche a bandeja de sistema", "Aproape la bara de sistem", "Закрыть в системном трее", "Cerca de la bandeja del sistema", "Nära systemfältet", "V blízkosti systémové lišty");
            fWords.Rows.Add("contribute to further development -", "contribuer au développement futur -", "an Weiterentwicklung beteiligen -", "hozzájárulnak a további fejlődést -", "contribuire ad un ulteriore sviluppo -", "przyczyni się do dalszego rozwoju -", "contribuir para o desenvolvimento -", "contribui la dezvoltarea în continuare -", "способствовать дальнейшему развитию -", "contribuir al desarrollo -", "bidra till ytterligare utveckling -", "přispěje k dalšímu rozvoji -");
            fWords.Rows.Add("Current file name", "Nom de fichier actuel", "Aktueller Dateiname", "Aktuális fájlnév", "Nome del file corrente", "Obecna nazwa pliku", "Nome do arquivo atual", "Curent nume de fişier", "Текущее имя файла", "Nombre del archivo actual", "Aktuella filnamnet", "Aktuální název souboru");
            // "Data / ora" is both the Italian and the Romanian cell of this row, and matching
            // either one returns this row's target cell.
            fWords.Rows.Add("Date / time", "Date / heure", "Datum / Uhrzeit", "Dátum / idő", "Data / ora", "Data / czas", "Data / hora", "Data / ora", "Дата / время", "Fecha y hora", "Datum / tid", "Datum / čas");
            fWords.Rows.Add("Date accessed", "Date consulté", "Datum zugegriffen", "Hozzáférés dátuma", "Data di accesso", "Data dostępu", "Acesso em", "Data accesate", "Дата доступ", "Fecha de acceso", "Datum nås", "Datum přístupné");
            fWords.Rows.Add("Date and time formatting", "Date et heure de mise en", "Format von Datum und Zeit", "Dátum és idő formázás", "Data e ora di formattazione", "Formatowanie daty i czasu", "Data e hora formatação", "Data şi ora de formatare", "Дата и время форматирования", "Fecha y hora de formato", "Datum och tid formatering", "Formátování data a času");
            fWords.Rows.Add("Date created", "Date de création", "Erstellungsdatum", "Létrehozás dátuma", "Data di creazione", "Data utworzenia", "Data de criação", "Data creării", "Дата создания", "Fecha de creación", "Skapat", "Data vytvoření");
            fWords.Rows.Add("Date modified", "Dernière mise à jour", "Änderungsdatum", "Módosítás dátuma", "Data di modifica", "Data modyfikacji", "Data Modificada", "Data modificate", "Дата изменения", "Fecha de cambio", "Ändrad den", "Datum změny");
            fWords.Rows.Add("Default column options...", "Options de colonne par défaut...", "Standard Spaltenoptionen", "Alapértelmezett oszlopban lehetőségek...", "Default colonna opzioni...", "Domyślne opcje kolumna...", "As opções padrão de coluna...", "Implicit coloana opţiuni...", "Параметры по умолчанию колонки...", "Opciones predeterminadas de la columna...", "Default kolumn alternativ...", "Výchozí sloupce možnosti...");
            fWords.Rows.Add("Delete", "Supprimer", "Löschen", "Törlés", "Elimina", "Skasuj", "Excluir", "Şterge", "Удалить", "Eliminar", "Radera", "Odstranit");
            fWords.Rows.Add("Dimensions", "Dimensions", "Dimensionen", "Méretek", "Dimensioni", "Wymiary", "Dimensões", "Dimensiuni", "Размеры", "Dimensiones", "Dimensioner", "Rozměry");
            fWords.Rows.Add("Disable all renaming options", "Désactiver toutes les options renommage", "Alle Umbenennungsschritte deaktivieren", "Tiltsa le az összes lehetőséget átnevezés", "Disattivare tutte le opzioni ridenominazione", "Wyłącz wszystkie opcje zmiany nazwy", "Desative todas as opções de renomear", "Dezactivaţi toate opţiunile redenumirea", "Отключить все варианты переименования", "Desactivar todas las opciones de cambio de nombre", "Inaktivera alla döpa alternativ", "Zakažte všechny možnosti přejmenování");
            fWords.Rows.Add("Disk ROM", "ROM disque", "Disk ROM", "Disk ROM", "Disk ROM", "ROM na dysku", "Disk ROM", "Disc ROM", "Диск ROM", "Disco ROM", "Disk ROM", "Disk ROM");
            fWords.Rows.Add("Display options", "Options d'affichage", "Anzeigeoptionen", "Megjelenítési lehetőségek", "Opzioni di visualizzazione", "Wyświetl opcje", "Opções de visualização", "Afişa opţiunile", "Показать варианты", "Opciones de visualización", "Visningsalternativ", "Možnosti zobrazení");
            fWords.Rows.Add("Do you wish to stop this process?", "Voulez-vous arrêter ce processus?", "Möchten Sie diesen Vorgang abbrechen?", "Szeretné megállítani ezt a folyamatot?", "Vuoi fermare questo processo?", "Czy chcesz, aby zatrzymać ten proces?", "Você deseja interromper este processo?", "Doriţi să oprească acest proces?", "Вы хотите, чтобы остановить этот процесс?", "¿Desea detener este proceso?", "Vill du stoppa denna process?", "Přejete si, aby tento proces zastavit?");
            fWords.Rows.Add("Donate", "Faire un don", "Spenden", "Adományoz", "Donare", "Darować", "Doar", "Dona", "Жертвовать", "Dona", "Donera", "Darovat");
            fWords.Rows.Add("Donate...", "Faire un don...", "Spenden...", "Adományoz...", "Fai una donazione...", "Darowizna...", "Doe...", "Doneaza...", "Поддержать...", "Dona...", "Donera...", "Darovat...");
            fWords.Rows.Add("Donate/Purchase", "Faire un don / achat", "Spenden/Erwerben", "Adományoz / Vásárlás", "Donazione / Acquisto", "Darowizna / Zakup", "Doar / Compra", "Doneaza / cumparare", "Поддержать / Покупка", "Dona / Compra", "Donera / Inköp", "Darovat / Koupě");
            fWords.Rows.Add("Done", "Fait", "Fertig", "Kész", "Fatto", "Sporządzono", "Feito", "Adoptată", "Сделать", "Hecho", "Klar", "Hotovo");
            fWords.Rows.Add("Double click to open", "Double-cliquez pour ouvrir", "Zum Öffnen doppelklicken", "Dupla kattintással nyissa meg", "Fare doppio clic per aprire", "Kliknij dwukrotnie, aby otworzyć", "Dê um duplo clique para abrir", "Dublu click pentru a deschide", "Дважды щелкните, чтобы открыть", "Haga doble clic para abrir", "Dubbelklicka för att öppna", "Dvojitým kliknutím otevřete");
            fWords.Rows.Add("Download new version?", "Télécharger la nouvelle version?", "Neue Version herunterladen?", "Töltse le az új verziót?", "Scarica la nuova versione?", "Pobierz nową wersję?", "Baixe a versão nova?", "Descărcaţi noua versiune?", "Скачать новую версию?", "Descarga la nueva versión?", "Ladda ner nya versionen?", "Stáhněte si novou verzi?");
            fWords.Rows.Add("Duration", "Durée", "Dauer", "Időtartam", "Durata", "Czas trwania", "Duração", "Durata", "Продолжительность", "Duración", "Längd", "Doba trvání");
            fWords.Rows.Add("Enable all renaming options", "Activez toutes les options renommage", "Alle Umbennungsschritte aktivieren", "Összes engedélyezése átnevezés lehetőséget", "Attiva tutte le opzioni di ridenominazione", "Włącz wszystkie opcje zmiany nazwy", "Habilite todas as opções de renomear", "Activează toate opţiunile redenumirea", "Включить все варианты переименования", "Activar todas las opciones de cambio de nombre", "Aktivera alla döpa alternativ", "Povolit všechny možnosti přejmenování");
            fWords.Rows.Add("Error", "Erreur", "Fehler", "Hiba", "Errore", "Błąd", "Erro", "Eroare", "Ошибка", "Error", "Fel", "Chyba");
            fWords.Rows.Add("errors were encountered.", "erreurs ont été rencontrées.", "Fehler sind aufgetreten.", "észlelt hibát.", "sono verificati errori.", "wystąpiły błędy.", "erros foram encontrados.", "erori au fost întâlnite.", "Ошибок не обнаружено.", "se han encontrado errores.", "fel uppstod.", "došlo k chybám.");
            // The German "Verlassen" here and the German "Verlassen." in the "Ext." row below
            // differ only by the full stop. Because the comparison is exact, each resolves to its
            // own row.
            fWords.Rows.Add("Exit", "Exit", "Verlassen", "Kijárat", "Esci", "Wyjście", "Sair", "Ieşire", "Выход", "Salir", "Avsluta", "Výjezd");
            fWords.Rows.Add("Ext.", "Ext.", "Verlassen.", "Kit.", "Est.", "Roz.", "Ext.", "Ext.", "Рас.", "Ext.", "Ext.", "Roz.");
            // German "Datei" is this row's cell and also the German cell of the "File icon" row.
            // This row comes first, so a German "File icon" header switched to another language
            // receives the translation of "File".
            fWords.Rows.Add("File", "Fichier", "Datei", "Fájl", "File", "Plik", "Arquivo", "Fişier", "Файл", "Archivo", "Arkiv", "Soubor");
            fWords.Rows.Add("File attributes", "Fichier attributs", "Dateieigenschaften", "Fájlattribútumokkal", "Gli attributi dei file", "Atrybuty plików", "Os atributos do arquivo", "Atributelor fisierelor", "Атрибуты файлов", "Los atributos de archivo", "Filattribut", "Atributy souborů");
            fWords.Rows.Add("File changed", "Fichier modifié", "Datei geändert", "A fájl megváltozott", "File modificato", "Plik zmieniony", "Arquivo alterado", "Fişier schimbat", "Файл изменен", "El archivo ha cambiado", "Arkiv förändrats", "Soubor se změnil");
            fWords.Rows.Add("File extension", "Fichier extension", "Dateinamenerweiterung", "Fájlkiterjesztés", "Estensione del file", "Rozszerzenie pliku", "Extensão de arquivo", "Dosar prelungire", "Расширение файла", "Extensión de archivo", "Filtillägg", "Přípona souboru");
            fWords.Rows.Add("File filter", "Fichier filtre", "Dateifilter", "Fájlszűrő", "Filtro di file", "Plik filtr", "Filtro de arquivo", "Fişier filtru", "Файл фильтра", "Filtro de archivos", "Arkiv filter", "Filtr souborů");
            fWords.Rows.Add("File icon", "Fichier icon", "Datei", "File icon", "File icon", "File icon", "Ícone do arquivo", "File icon", "Файл значка", "Icono de archivo", "File icon", "File icon");
            fWords.Rows.Add("File info", "Informations sur le fichier", "Dateiinformation", "Fájl információ", "File info", "Informacje o pliku", "File info", "Fişier info", "Информация о файле", "Información del archivo", "Fil info", "Informace o souboru");
            fWords.Rows.Add("File list font...", "Fichier de police la liste...", "Schriftart für Dateiliste", "Fájllista font...", "Elenco dei file font...", "Plik czcionki lista...", "Arquivo de fonte lista...", "Fişier Lista de fonturi...", "Список файлов шрифтов...", "Archivo de fuente lista...", "Fillista font...", "Seznam souborů písem...");
            fWords.Rows.Add("File no longer exists.", "Fichier n'existe plus.", "Datei existiert nicht mehr.", "Fájl már nem létezik.", "File non esiste più.", "Plik nie istnieje.", "Arquivo não existe mais.", "Dosar nu mai există.", "Файл не существует.", "El archivo ya no existe.", "Fil finns inte längre.", "Soubor již neexistuje.");
            fWords.Rows.Add("file problems were found.", "problèmes de fichiers ont été trouvés.", "Dateiprobleme wurden gefunden.", "fájl problémát nem észleltek.", "problemi di file sono stati trovati.", "problemów pliku zostały znalezione.", "problemas arquivo foi encontrado.", "probleme de dosar au fost găsite.", "файл проблемы было найдено.", "problemas de archivos se han encontrado.", "fil problem hittades.", "Soubor problémy byly nalezeny.");
            fWords.Rows.Add("File size", "La taille du fichier", "Dateigröße", "Fájlméret", "Dimensioni del file", "Rozmiar", "O tamanho do arquivo", "Dimensiunea fişierului", "Размер файла", "Tamaño del archivo", "Filstorlek", "Velikost souboru");
            // Lower-case "files" is a separate key from the "{0} files" pattern and from "File".
            // With case-sensitive, whole-string matching, none of the three ever hits another's
            // row.
            fWords.Rows.Add("files", "fichiers", "Dateien", "kép", "file", "plików", "arquivos", "fişiere", "файлы", "archivos", "filer", "soubory");
            // The English key ends with a space, so in English only text with that trailing space
            // matches. Several other cells have no trailing space and match only text without one.
            fWords.Rows.Add("Files processed: ", "Dossiers traités:", "Dateien bearbeitet", "Fájlok feldolgozása:", "File elaborati:", "Przetworzonych plików:", "Arquivos processados\u200B\u200B:", "Fişierele procesate:", "Обрабатываемых файлов:", "Archivos procesados\u200B\u200B:", "Filer som behandlas:", "Zpracovávané soubory:");
            fWords.Rows.Add("Final file name", "Nom du fichier final", "Dateiname nachher", "Végső fájl neve", "Nome del file finale", "Final nazwę pliku", "Nome do arquivo final", "Final de nume de fişier", "Окончательное название файла", "Nombre del archivo final", "Final filnamn", "Konečné jméno souboru");
            // "Folder" is the English, Polish and Swedish cell here. Text from any of those
            // languages matches this row and gives the same result.
            fWords.Rows.Add("Folder", "Dossier", "Ordner", "Mappa", "Cartella", "Folder", "Pasta", "Dosar", "Папка", "Carpeta", "Folder", "Složka");
            fWords.Rows.Add("Folder + file name is too long. It must be less than 260 characters.", "Nom du dossier + fichier est trop long. Il doit être inférieure à 260 caractères.", "Ordner + Dateiname sind zu lang. Es sind höchstens 260 Zeichen erlaubt.", "Mappa + fájlnév túl hosszú. Meg kell kevesebb, mint 260 karakter.", "Nome cartella + file è troppo lungo. Essa deve essere inferiore a 260 caratteri.", "Nazwa folderu + plik jest zbyt długi. Musi być mniejsza niż 260 znaków.", "Nome da pasta de arquivo + é muito longo. Deve ser inferior a 260 caracteres.", "Nume de folder + fişierul este prea lung. Acesta trebuie să fie mai mult de 260 de caractere.", "Папка + имя файла слишком длинное. Она должна быть не более 260 символов.", "Nombre de la carpeta + archivo es demasiado largo. Debe ser inferior a 260 caracteres.", "Folder + filnamnet är för långt. Det måste vara mindre än 260 tecken.", "Složky + název souboru je příliš dlouhý. To musí být menší než 260 znaků.");
            // Four cells here read "De", so that text always resolves to this row, the first in
            // table order to hold it. Lower-case "de" is a different key and resolves to the "of"
            // row further down.
            fWords.Rows.Add("From", "De", "Von", "Feladó", "Da", "Od", "De", "De", "От", "De", "Från", "Od");
            fWords.Rows.Add("Help", "Aide", "Hilfe", "Segítség", "Aiuto", "Pomoc", "Ajuda", "Ajutor", "Справка", "Ayuda", "Hjälp", "Nápověda");
            fWords.Rows.Add("Help...", "Aide...", "Hilfe...", "Segítség...", "Aiuto...", "Pomoc...", "Ajuda...", "Ajutor...", "Справка...", "Ayuda...", "Hjälp...", "Nápověda...");
            fWords.Rows.Add("Hidden", "Invisible", "Versteckte Dateien", "Rejtett", "Nascosto", "Ukryty", "Oculto", "Ascunse", "Скрытые", "Ocultos", "Dold", "Skryté");
            fWords.Rows.Add("Hide file types", "Masquer les types de fichiers", "Ausgeblendete Dateitypen", "Fájltípusok elrejtése", "Nascondi i tipi di file", "Ukryj typy plików", "Ocultar tipos de arquivos", "Ascunde tipuri de fişiere", "Типы спрятать", "Ocultar los tipos de archivos", "Dölj filtyper", "Skrýt typy souborů");
            // Some cells hold the English text rather than an empty string, as the Polish,
            // Romanian and Czech cells do here. For those languages TranslateLine returns that
            // English text directly instead of taking the empty-cell branch.
            fWords.Rows.Add("I accept the agreement", "J'accepte le contrat", "Ich akzeptiere die Bedingungen", "Elfogadom a megállapodást", "Accetto il contratto", "I accept the agreement", "Aceito o contrato", "I accept the agreement", "Я принимаю условия соглашения", "Acepto el contrato", "Jag accepterar avtalet", "I accept the agreement");
            fWords.Rows.Add("I do not accept the agreement", "Je n'accepte pas l'accord", "Ich akzeptiere die Bedingungen nicht", "Nem fogadja el a megállapodást", "Non accetto il contratto", "Nie zgadzam się z umowy", "Eu não aceito o acordo", "Eu nu accepta acordul de", "Я не принимаю соглашение", "No acepto el acuerdo", "Jag accepterar inte avtalet", "Nesouhlasím dohodu");
            fWords.Rows.Add("If you wish to purchase a license for commercial use (£14.99)", "Si vous souhaitez acheter une licence pour un usage commercial (£ 14,99)", "Wenn Sie eine Lizenz für kommerzielle Nutzung kaufen möchten (£14.99)", "Ha meg kívánja vásárolni a licencet a kereskedelmi használatra (£ 14.99)", "Se volete acquistare una licenza per uso commerciale (£ 14.99)", "Jeśli chcesz zakupić licencję do użytku komercyjnego (£ 14.99)", "Se você deseja adquirir uma licença para uso comercial (R $ 14.99)", "Dacă doriţi să achiziţionaţi o licenţă pentru uz comercial (£ 14.99)", "Если вы хотите купить лицензию на коммерческое использование (£ 14.99)", "Si usted desea comprar una licencia para uso comercial (£ 14.99)", "Om du vill köpa en licens för kommersiellt bruk (£ 14.99)", "Přejete-li si zakoupit licenci ke komerčnímu využití (14,99 liber)");
            fWords.Rows.Add("Image dimensions", "Dimensions de l'image", "Bilddimensionen", "Képméretet", "Immagine dimensioni", "Wymiary obrazu", "Dimensões da imagem", "Imagine dimensiuni", "Размеры изображения", "Dimensiones de la imagen", "Bildens dimensioner", "Rozměry obrazu");
            fWords.Rows.Add("Image info", "Image d'infos", "Bildinformationen", "Kép info", "Immagine info", "Informacje o obrazie", "Informações da imagem", "Imagine info", "Изображение информация", "Información de imagen", "Bild info", "Informace o obrázku");
            fWords.Rows.Add("Image:", "Image:", "Bild:", "Kép:", "Immagine:", "Image:", "Imagem:", "Imagine:", "Изображение:", "De la imagen:", "Bild:", "Obrázek:");
            fWords.Rows.Add("Initial file name", "Nom du fichier initial", "Dateiname vorher", "Eredeti fájl neve", "Nome del file iniziale", "Początkowa nazwa pliku", "Nome do arquivo inicial", "Iniţială de nume de fişier", "Первоначальное название файла", "Nombre del archivo inicial", "Inledande filnamn", "Počáteční název souboru");
            fWords.Rows.Add("Insert", "Insérer", "Einfügen", "Beszúrás", "Inserisci", "Wstaw", "Inserir", "Insera", "Вставить", "Insertar", "Infoga", "Vložit");
            fWords.Rows.Add("Insert date / time", "Insérer la date / heure", "Datum / Uhrzeit einfügen", "Dátum / idő", "Inserisci data / ora", "Data dodania / czas", "Inserção de data / hora", "Introduceţi data / ora", "Вставка даты и времени", "Insertar fecha / hora", "Infoga datum / tid", "Vložení data a času");
            fWords.Rows.Add("Insert file info", "Insérer un fichier d'infos", "Dateiinformationen einfügen", "Fájl beszúrása info", "Inserisci file info", "Info Wstaw plik", "Inserir informações do arquivo", "Inserare fişier info", "Вставьте Информация о файле", "Insertar información de archivo", "Infoga fil info", "Vložit informace o souboru");
            fWords.Rows.Add("Insert image info", "Info Insérer une image", "Bildinformationen einfügen", "Kép beszúrása info", "Inserisci immagine info", "Wstaw obraz info", "Inserir informações da imagem", "Inserare imagine info", "Вставьте изображение информация", "Insertar información de la imagen", "Infoga bild info", "Vložit obrázek info");
            fWords.Rows.Add("Insert music info", "Info insérer de la musique", "Musikinformationen einfügen", "Helyezze zene info", "Inserisci musica info", "Wstaw muzyki info", "Inserir música info", "Introduceţi muzică info", "Вставьте информацию о музыке", "Insertar información de música", "Infoga musik info", "Vložit hudební info");
            fWords.Rows.Add("Insert number", "Insérer le numéro", "Nummer einfügen", "Szám beszúrása", "Inserisci numero", "Wstaw numer", "Inserir número", "Introduceţi numărul", "Вставить номер", "Insertar número", "Infoga nummer", "Vložte číslo");
            fWords.Rows.Add("Insert photo info", "Informations sur la photo Insérer", "Fotoinformationen einfügen", "Helyezze fotó info", "Inserisci foto info", "Informacje o zdjęciu Wstaw", "Inserir informações de fotos", "Introduceţi fotografie info", "Вставить фото инфо", "Insertar información de la fotografía", "Sätt fotoinformation", "Vložit foto info");
            fWords.Rows.Add("Insert text", "Insérer le texte", "Text einfügen", "Szöveg beszúrása", "Inserisci il testo", "Wstaw tekst", "Inserir texto", "Inserare text", "Вставить текст", "Insertar texto", "Infoga text", "Vložení textu");
            fWords.Rows.Add("Language", "Langue", "Sprache", "Nyelv", "Lingua", "Język", "Idioma", "Limba", "Язык", "Idioma", "Språk", "Jazyk");
            fWords.Rows.Add("Language...", "Langue...", "Sprache...", "Nyelv...", "Lingua...", "Język...", "Idioma...", "Limba...", "Язык...", "Idioma...", "Språk...", "Jazyk...");
            fWords.Rows.Add("Large", "Large", "Groß", "Nagy", "Grandi", "Dużych", "Grande", "Mare", "Большой", "Grande", "Stora", "Velké");
            fWords.Rows.Add("Licence agreement", "Contrat de licence", "Lizenzbedingungen", "Licenc megállapodás", "Accordo di licenza", "Umowa licencyjna", "Contrato de licença", "Acord de licenţă", "Лицензионное соглашение", "Acuerdo de licencia", "Licensavtal", "Licenční smlouva");
            // The French, Czech, Spanish and Swedish cells equal those of the "License..." row
            // below. Text in those languages resolves through this row first, so switching such a
            // label to English gives "Licence...", never "License...".
            fWords.Rows.Add("Licence...", "Licence...", "Lizenz...", "Az engedély...", "Licenza...", "Licencja...", "Licença...", "De licenţă...", "Лицензия...", "Licencia...", "Licens...", "Licence...");
            // The German, Italian, Portuguese and Russian cells of the row above also equal this
            // row's cells. Text in those languages likewise resolves to "Licence...". This row is
            // reached only through its English, Hungarian, Polish and Romanian cells.
            fWords.Rows.Add("License...", "Licence...", "Lizenz...", "Licenc...", "Licenza...", "Licencję...", "Licença...", "Licenţă...", "Лицензия...", "Licencia...", "Licens...", "Licence...");
            fWords.Rows.Add("Load", "Charge", "Laden", "Terhelés", "Carico", "Obciążenia", "Carga", "Sarcină", "Нагрузки", "De carga", "Belastning", "Zatížení");
            fWords.Rows.Add("Local Drive", "Disque local", "Lokales Laufwerk", "Helyi meghajtó", "Locali unità", "Dysk lokalny", "Locais unidade", "Locale unitate", "Локальный диск", "Unidad local", "Lokal enhet", "Místní disk");
            // Trailing spaces are part of the key. The English cell ends in two spaces and the
            // German cell in none, so a label must keep its exact spacing to be found again after
            // a switch.
            fWords.Rows.Add("Main menu:  ", "Menu principal:  ", "Hauptmenü:", "Főmenü:  ", "Menu principale:  ", "Menu główne:  ", "Menu principal:  ", "Meniul principal:  ", "Главное меню:  ", "Menú principal:  ", "Huvudmeny:  ", "Hlavní menu:  ");
            fWords.Rows.Add("Medium", "Medium", "Medium", "Közepes", "Media", "Średnich", "Médio", "Mediu", "Средний", "Medio", "Medium", "Střední");
            fWords.Rows.Add("Minimise to system tray", "Minimiser dans la barre système", "In die Systemleiste verkleinern", "Csökkentse a tálcán", "Ridurre al minimo al vassoio del sistema", "Minimalizacja do zasobnika systemowego", "Minimize a bandeja de sistema", "Minimizarea la bara de sistem", "Минимизировать в системный трей", "Minimizar a la bandeja del sistema", "Minimera till systemfältet", "Minimalizovat do system tray");
            fWords.Rows.Add("Music", "Musique", "Musik", "Zene", "Musica", "Muzyka", "Música", "Muzica", "Музыка", "Música", "Musik", "Hudba");
            fWords.Rows.Add("Music album", "Album de musique", "Album", "Zenei album", "Music album", "Album muzyczny", "Álbum musical", "Muzică album", "Музыка альбома", "Música disco", "Musikalbum", "Hudební album");
            fWords.Rows.Add("Music artist", "Artiste musical", "Interpret", "Zene művész", "Music artista", "Artysta", "Artista musical", "Muzică artist", "Музыка художника", "Música artista", "Musik artist", "Hudební umělec");
            fWords.Rows.Add("Music duration", "Durée de la musique", "Musik Länge", "Zene időtartama", "Music durata", "Czas trwania Music", "Duração da música", "Muzica durata", "Музыка продолжительность", "Música duración", "Musik varaktighet", "Hudba trvání");
            fWords.Rows.Add("Music info", "Info Musique", "Musikinformationen", "Zene info", "Musica info", "Muzyka info", "Info musical", "Muzica info", "Информация о музыке", "Música información", "Musik info", "Hudební info");
            // German "Liednummer" is shared with the later "Track" row, and this row comes first.
            // A "Track" header shown in German therefore becomes "Music track" when switched back
            // to English.
            fWords.Rows.Add("Music track", "De morceaux de musique", "Liednummer", "Zeneszámot", "Music track", "Utwór muzyczny", "Faixa de música", "Melodia", "Музыкальная дорожка", "Pista de música", "Musikspår", "Hudební skladby");
            fWords.Rows.Add("Network", "Réseau", "Netzwerk", "Hálózat", "Rete", "Sieć", "Rede", "Reţea", "Сеть", "Red", "Nätverk", "Síť");
            fWords.Rows.Add("New file name contains invalid characters. ?\\/:\"|* are not valid.", "Nouveau nom du fichier contient des caractères invalides. ? \\ /:\"|* ne sont pas valides.", "Neuer Dateiname enthält unerlaubte Zeichen. ?\\/:\"|* sind nicht erlaubt.", "Új fájlnév érvénytelen karaktereket tartalmaz. ? \\ /:\"|* nem érvényesek.", "Nuovo nome di file contiene caratteri non validi. ? \\ /:\"|* non sono validi.", "Nowa nazwa pliku zawiera niedozwolone znaki. ? \\ /:\"|* nie są ważne.", "Novo nome do arquivo contém caracteres inválidos. ? \\ /:\"|* não são válidos.", "Noua denumire fişier conţine caractere nevalide. ? \\ /:\"|* nu sunt valide.", "Новое имя файла содержит недопустимые символы. ? \\ /:\"|* не являются действительными.", "Nuevo nombre de archivo contiene caracteres no válidos. ? \\ /:\"|* no son válidos.", "Nytt filnamn innehåller ogiltiga tecken. ? \\ /:\"|* inte är giltiga.", "Nový název souboru obsahuje neplatné znaky. ? \\ /:\"|* nejsou platné.");
            fWords.Rows.Add("New file name is already in use.", "Nouveau nom du fichier est déjà utilisé.", "Neuer Dateiname wird bereits verwendet.", "Az új fájl neve már használatban van.", "Nuovo nome di file è già in uso.", "Nowa nazwa pliku jest już w użyciu.", "Novo nome do arquivo já está em uso.", "Noua denumire fisier este deja în uz.", "Новое имя файла уже используется.", "Nuevo nombre de archivo ya está en uso.", "Nytt filnamn används redan.", "Nový název souboru je již v provozu.");
            fWords.Rows.Add("New file name is created twice.", "Nouveau nom du fichier est créé deux fois.", "Neuer Dateiname ist zweimal vorhanden.", "Új fájl neve létre kétszer.", "Nome del file viene creata una nuova due volte.", "Nowa nazwa pliku jest tworzona dwa razy.", "Novo nome do arquivo é criado por duas vezes.", "Nou nume de fişier este creat de două ori.", "Новое имя файла создается в два раза.", "Nuevo nombre de archivo se crea dos veces.", "Nytt filnamn skapas två gånger.", "Nový název souboru, je vytvořen dvakrát.");
            fWords.Rows.Add("New Option List Name", "Nouveau nom Liste des options", "Neue Liste mit Umbenennungsschritten", "Új opció lista neve", "Nuova opzione Nome List", "Nowa opcja Nazwa listy", "Nova opção Nome da Lista", "Noua lista de optiuni Nume", "Новый вариант Список Название", "Nueva opción Lista de nombres", "Nya alternativ Listnamn", "Nová možnost List Name");
            fWords.Rows.Add("No history found", "L'histoire Pas found", "Keine durchgeführten Umbenennungen gefunden", "Nincs történelem found", "nessun storia found", "Historia Brak found", "Sem história found", "No istorie found", "Нет истории found", "No historia found", "Inga historia found", "No historie found");
            fWords.Rows.Add("No option lists have been saved yet", "Listes d'options Pas ont été sauvées yet", "Es wurde noch keine Liste mit Umbenennungsschritten gespeichert", "Nincs Felsorolja mentett yet", "Liste di opzione Non sono stati salvati yet", "Brak listy opcji zostały zapisane yet", "Listas opção Não foram salvos yet", "No liste opţiune au fost salvate yet", "Списки нет опции были сохранены yet", "Listas No opción se han guardado yet", "Inga vallista har sparats yet", "No možnost seznamy byly uloženy yet");
            fWords.Rows.Add("Numbers, letters or vowels", "Les chiffres, lettres ou des voyelles", "Nummern, Zeichen oder Vokale", "Számok, betűk és magánhangzók", "Numeri, lettere o vocali", "Cyfr, liter lub samogłoski", "Os números, letras ou vogais", "Numere, litere sau vocale", "Цифр, букв или гласных", "Números, letras y vocales", "Siffror, bokstäver eller vokaler", "Čísel, písmen nebo samohlásky");
            // Single letters make risky keys. Polish "z" here is also the Polish cell of the
            // "With" row, and Hungarian "A" differs from the Hungarian "a" in that row only by
            // case. Polish "z" always resolves to this "of" row because it comes first.
            fWords.Rows.Add("of", "des", "von", "A", "di", "z", "de", "de", "из", "de", "av", "ze dne");
            fWords.Rows.Add("Open a web page to make a donation/payment.", "Ouvrez une page web pour faire un don/paiement.", "Webseite öffnen um Spende/Zahlung zu tätigen.", "Nyisson meg egy weblapot, hogy támogatással/fizetés.", "Aprire una pagina web per fare una donazione/pagamento.", "Otwórz stronę sieci Web, aby dokonać wpłaty/wypłaty.", "Abrir uma página da web para fazer uma doação/pagamento.", "Deschide o pagină web pentru a face o donaţie/plată.", "Открыть веб-страницу, чтобы сделать пожертвование/оплаты.", "Abra una página web para hacer una donación/pago.", "Öppna en webbsida för att göra en donation/betalning.", "Otevřete webovou stránku, aby se dárcovství/platby.");
            fWords.Rows.Add("Option list", "Liste des options", "Liste der Umbenennungsschritte", "Opciók listáját", "Opzione lista", "Lista opcji", "Opção lista", "Opţiunea lista", "Список опций", "Opción de la lista", "Alternativ lista", "Možnost seznam");
            fWords.Rows.Add("Option list name", "Nom de la liste d'options", "Name ", "Opciók listáját neve", "Opzione elenco di nomi", "Nazwa listy opcji", "Nome da lista de Opção", "Opţiunea lista de nume", "Название Вариант списка", "Opción nombre de la lista", "Alternativ listnamn", "Možnost seznamu jméno");
            fWords.Rows.Add("or you would like to show your appreciation and", "ou vous voulez montrer votre appréciation et", "oder möchten Sie ihren Dank zeigen und", "vagy szeretné, hogy mutassa meg elismerését és", "o volete mostrare il vostro apprezzamento e", "lub chcesz wyrazić swoje uznanie i", "ou você gostaria de mostrar o seu apreço e", "sau doriţi să vă arate aprecierea şi", "или Вы хотели бы, чтобы показать вашу признательность и", "o si desea mostrar su aprecio y", "eller om du vill visa din uppskattning och", "nebo chcete ukázat váš zájem a");
            fWords.Rows.Add("Orientation", "Orientation", "Orientierung", "Tájolás", "Orientamento", "Orientację", "Orientação", "Orientare", "Ориентации", "Orientación", "Orientering", "Orientace");
            fWords.Rows.Add("Original file name", "Nom du fichier d'origine", "Originaldateiname", "Eredeti fájlnév", "Originale il nome del file", "Oryginalna nazwa pliku", "O nome original do arquivo", "Originale nume de fişier", "Оригинальные названия файла", "Nombre original de", "Ursprungliga filnamnet", "Původní jméno souboru");
            fWords.Rows.Add("Other", "Autres", "Andere", "Egyéb", "Altri", "Inne", "Outras", "Alte", "Другие", "Otros", "Andra", "Ostatní");
            fWords.Rows.Add("Photo info", "Infos", "Fotoinformationen", "Fotó info", "Photo info", "Informacje o zdjęciu", "Informações da Foto", "Foto info", "Информация о фотографии", "Foto información", "Foto info", "Foto info");
            fWords.Rows.Add("Photo orientation", "Photo d'orientation", "Fotoorientierung", "Fotó orientáció", "Orientamento foto", "Orientacja zdjęcia", "Orientação Photo", "Foto orientare", "Фото ориентации", "Foto orientación", "Fotoorientering", "Foto orientace");
            fWords.Rows.Add("Photo subject", "Sujet de la photo", "Fotosubjekt", "Fotó tárgy", "Soggetto della foto", "Zdjęcie z zastrzeżeniem", "Foto assunto", "Foto subiect", "Фото теме", "Foto de objeto", "Foto ämne", "Foto téma");
            fWords.Rows.Add("Photo taken", "Photo prise", "Foto erstellt", "Fénykép", "Foto scattata", "Zdjęcie zrobione", "Foto tirada", "Foto luate", "Фотография, сделанная", "Foto tomada", "Foto taget", "Foto");
            fWords.Rows.Add("Please choose either to accept or not accept the licence agreement.", "S'il vous plaît choisir soit d'accepter ou non le contrat de licence.", "Bitte wählen Sie aus ob Sie die Lizenzbedingungen akzeptieren oder nicht.", "Kérjük válassza ki, hogy vagy elfogadja vagy nem fogadja el a licencszerződést.", "Si prega di scegliere di accettare o non accettare il contratto di licenza.", "Proszę wybrać, aby zaakceptować lub nie zaakceptować umowę licencyjną.", "Por favor, optar por aceitar ou não aceitar o contrato de licença.", "Vă rugăm să alegeţi fie să accepte sau nu accepta acordul de licenţă.", "Пожалуйста, выберите, принять или не принять условия лицензионного соглашения.", "Por favor, elegir entre aceptar o no aceptar el acuerdo de licencia.", "Välj antingen att acceptera eller inte acceptera licensavtalet.", "Prosím, vyberte buď přijmout, nebo ne souhlas s licenčním ujednáním.");
            fWords.Rows.Add("please click on the button below.", "s'il vous plaît cliquer sur le bouton ci-dessous.", "klicken Sie bitte auf die untenstehende Schaltfläche.", "Kérjük, kattintson az alábbi gombra.", "clicca sul bottone qui sotto.", "kliknij na poniższy przycisk.", "clique no botão abaixo.", "vă rugăm să faceţi clic pe butonul de mai jos.", "Пожалуйста, нажмите на кнопку ниже.", "haz clic en el botón de abajo.", "klicka på knappen nedan.", "klikněte na tlačítko níže.");
            // The Polish cell is the same as the Polish cell of the next row. Polish text of
            // either message therefore resolves to this one, "Please correct it and try again.".
            fWords.Rows.Add("Please correct it and try again.", "S'il vous plaît corriger et essayez à nouveau.", "Bitte korrigieren Sie ihn und versuchen Sie es erneut.", "Kérjük, javítsa ki és próbálkozzon újra.", "Si prega di correggere e riprovare.", "Popraw je i spróbuj ponownie.", "Por favor, corrija-o e tente novamente.", "Vă rugăm să corectaţi-l şi încercaţi din nou.", "Пожалуйста, исправьте ее и попробуйте еще раз.", "Por favor, corrija y vuelva a intentarlo.", "Rätta det och försök igen.", "Opravte ho a zkuste to znovu.");
            fWords.Rows.Add("Please correct them and try again.", "S'il vous plaît de les corriger et essayez à nouveau.", "Bitte korrigieren Sie sie und versuchen Sie es erneut.", "Kérjük, javítsa ki és próbálja újra.", "Si prega di correggerli e riprovare.", "Popraw je i spróbuj ponownie.", "Corrija-os e tente novamente.", "Vă rugăm să corectaţi-le şi încercaţi din nou.", "Пожалуйста, исправьте их и повторите попытку.", "Por favor, corrige y vuelve a intentarlo.", "Vänligen rätta till dem och försök igen.", "Opravte je a zkuste to znovu.");
            fWords.Rows.Add("Please donate", "S'il vous plaît faire un don", "Bitte spenden Sie", "Kérjük adományoz", "Si prega di donare", "Prosimy o dotacje", "Por favor, doe", "Vă rugăm să doneze", "Пожалуйста, пожертвуйте", "Por favor, done", "Vänligen donera", "Prosím darovat");
            fWords.Rows.Add("Please post any corrections to:", "S'il vous plaît envoyer des corrections à:", "Bitte senden Sie Korrekturen an:", "Kérjük, tegye az esetleges javításokat:", "Si prega di inviare eventuali correzioni:", "Proszę nie pisać żadnych korekt:", "Por favor, poste as correções para:", "Vă rugăm să posta orice corecţii la:", "Пожалуйста, пост какие-то корректировки, чтобы:", "Por favor, publique las correcciones a:", "Vänligen skicka eventuella korrigeringar till:", "Prosím, po případných oprav, které:");
            fWords.Rows.Add("Please post any suggestions or bug reports at:", "S'il vous plaît envoyer vos suggestions ou rapports de bugs à l'adresse:", "Bitte senden Sie alle Vorschläge oder Fehlermeldungen an:", "Kérjük, tegye bármely javaslatot, illetve hibajelentést az alábbi címen:", "Si prega di inviare eventuali suggerimenti o segnalazioni a:", "Prosimy przesyłać wszelkie sugestie i raporty o błędach na stronie:", "Por favor, poste sugestões ou relatórios de bugs em:", "Vă rugăm să posta orice sugestii sau rapoarte de bug la:", "Пожалуйста, пост-либо предложения или сообщения об ошибке по адресу:", "Por favor enviar cualquier sugerencia o informes de errores en:", "Vänligen skicka några förslag eller buggrapporter på:", "Prosím, po nějaké návrhy nebo zprávy o chybách na adrese:");
            fWords.Rows.Add("Please read the following Licence Agreement. ", "S'il vous plaît lire le présent Accord de licence.", "Bitte lesen Sie die Lizenzbedingungen.", "Kérjük, olvassa el az alábbi licencszerződést.", "Leggere il seguente accordo di licenza.", "Prosimy o zapoznanie się z umowy licencji.", "Por favor leia o Acordo de licença a seguir.", "Vă rugăm să citiţi următorul acord de licenţă.", "Пожалуйста, прочитайте следующие условия Лицензионного соглашения.", "Por favor, lea el siguiente contrato de licencia.", "Läs följande licensavtal.", "Prosím, přečtěte si následující licenční smlouvu.");
            fWords.Rows.Add("Preferences", "Préférences", "Einstellungen", "Beállítások", "Preferenze", "Preferencje", "Preferências", "Preferinţe", "Настройки", "Preferencias", "Inställningar", "Preferencí");
            fWords.Rows.Add("Prevents other forms from covering this form.", "Empêche les autres formes de couvrir ce formulaire.", "Verhindert dass andere Fenster dieses überdecken.", "Megakadályozza, hogy más formákat, amely ebben a formában.", "Impedisce ad altri moduli che coprono questo modulo.", "Zapobiega z innych form pokrycia tej formy.", "Impede que outros formas de cobrir este formulário.", "Previne alte forme din care să acopere acest formular.", "Предотвращает других форм освещать эту форму.", "Evita que otras formas de cubrir este formulario.", "Förhindrar andra former ifrån täcker detta formulär.", "Zabraňuje jiné formy z krytí tohoto formuláře.");
            fWords.Rows.Add("Read-only", "En lecture seule", "Schreibgeschützte Dateien", "Csak olvasható", "Read-only", "Tylko do odczytu", "Read-only", "Read-only", "Только для чтения", "De sólo lectura", "Skrivskyddad", "Read-only");
            // Most cells are identical. The Romanian "Regex" differs from the others only by case,
            // so it is a separate key, though it still belongs to this row.
            fWords.Rows.Add("RegEx", "RegEx", "RegEx", "RegEx", "RegEx", "RegEx", "RegEx", "Regex", "RegEx", "Expresiones regulares", "RegEx", "RegEx");
            fWords.Rows.Add("RegEx match", "Match RegEx", "RegEx Übereinstimmung", "RegEx mérkőzés", "RegEx match", "Mecz RegEx", "Jogo RegEx", "Regex meci", "RegEx матч", "Regex Match", "Regexmatchning", "RegEx zápas");
            fWords.Rows.Add("Removable Drive", "Disque amovible", "Wechseldatenträger", "Cserélhető meghajtó", "Unità rimovibile", "Dysk wymienny", "Removível unidade", "Amovibil unitate", "Съемный диск", "Disco extraíble", "Flyttbar enhet", "Vyměnitelný disk");
            fWords.Rows.Add("Remove", "Retirer", "Entfernen", "Eltávolítás", "Rimuovere", "Usuń", "Remover", "Eliminaţi", "Убрать", "Quitar", "Ta bort", "Odebrat");
            fWords.Rows.Add("Remove all files", "Supprimez tous les fichiers", "Alle Dateien entfernen", "Vegye ki az összes fájlt", "Rimuovere tutti i file", "Usuń wszystkie pliki", "Remova todos os arquivos", "Eliminaţi toate fişierele", "Удалить все файлы", "Elimine todos los archivos", "Ta bort alla filer", "Odstraňte všechny soubory");
            fWords.Rows.Add("Remove all renaming options", "Retirez toutes les options renommage", "Alle Umbenennungsschritte entfernen", "Távolítson el minden átnevezés lehetőséget", "Rimuovere tutte le opzioni ridenominazione", "Usuń wszystkie opcje zmiany nazwy", "Remova todas as opções de renomear", "Eliminaţi toate opţiunile redenumirea", "Удалите все варианты переименования", "Eliminar todas las opciones de cambio de nombre", "Ta bort alla döpa alternativ", "Odstranit všechny možnosti přejmenování");
            fWords.Rows.Add("Remove all text", "Supprimer tout le texte", "Allen Text entfernen", "Távolítsa el az összes szöveget", "Rimuovere tutto il testo", "Usuń cały tekst", "Remover todo o texto", "Eliminaţi toate textele", "Удалить весь текст", "Quite todo el texto", "Ta bort all text", "Odstranit všechny textové");
            fWords.Rows.Add("Remove block", "Retirer le bloc", "Block entfernen", "Eltünteti", "Rimuovere blocco", "Usuń blok", "Remover bloco", "Eliminaţi bloc", "Удалить блок", "Retire el bloque", "Ta bort block", "Odstranit blok");
            fWords.Rows.Add("Remove characters", "Supprimer des caractères", "Zeichen entfernen", "Eltávolítás karakterek", "Rimuovere i caratteri", "Usuwanie znaków", "Remover caracteres", "Eliminaţi caracterele", "Удаление символов", "Quitar los caracteres", "Ta bort tecken", "Odebrání znaků");
            fWords.Rows.Add("Remove section", "Supprimer l'article", "Abschnitt entfernen", "Törlése szakaszt", "Smontare la parte", "Usuń sekcję", "Retire a secção", "Eliminaţi secţiune", "Удалить раздел", "Retire la sección", "Ta bort avsnitt", "Odstranit oddíl");
            fWords.Rows.Add("Remove selected files", "Supprimer les fichiers sélectionnés", "Ausgewählte Dateien entfernen", "A kijelölt fájlok", "Rimuovere i file selezionati", "Usuń wybrane pliki", "Remover arquivos selecionados", "Eliminaţi fişierele selectate", "Удалить выбранные файлы", "Eliminar los archivos seleccionados", "Ta bort markerade filer", "Odstranit vybrané soubory");
            fWords.Rows.Add("Remove selected renaming option", "Supprimer la sélection renommer option", "Ausgewählte Umbenennungsschritte entfernen", "A kijelölt átnevezés opció", "Elimina selezionati rinominare opzione", "Usuń wybrane nazwy opcji", "Remover selecionados opção renomear", "Eliminaţi selectat redenumirea opţiune", "Удалить выбранные опции переименования", "Eliminar la selección opción de cambio de nombre", "Ta bort markerade döpa alternativ", "Odstranit vybrané přejmenování volba");
            fWords.Rows.Add("Remove text", "Suppression du texte", "Text entfernen", "Szöveg törléséhez", "Rimuovere il testo", "Usuń tekst", "Remover o texto", "Eliminaţi text", "Удалить текст", "Eliminar texto", "Ta bort text", "Odstraňte text");
            fWords.Rows.Add("Rename", "Renommer", "Umbenennen", "Átnevezése", "Rinomina", "Zmień nazwę", "Renomear", "Redenumire", "Переименовать", "Cambiar el nombre de", "Byt namn", "Přejmenovat");
            fWords.Rows.Add("Rename all", "Renommer tous les", "Alle umbenennen", "Nevezze át az összes", "Rinominare tutti", "Zmień nazwy wszystkich", "Renomeie todos", "Redenumi toate", "Переименовать все", "Cambiar el nombre de todos los", "Byt namn på alla", "Přejmenovat všechny");
            fWords.Rows.Add("Rename all file types", "Renommer tous les types de fichiers", "Alle Dateitypen umbenennen", "Nevezze át az összes fájltípus", "Rinominare tutti i tipi di file", "Zmień nazwę wszystkich typów plików", "Renomeie todos os tipos de arquivo", "Redenumiţi toate tipuri de fişiere", "Переименовать все типы файлов", "Cambiar el nombre de todos los tipos de archivos", "Byt namn på alla filtyper", "Přejmenování všech typů souborů");
            fWords.Rows.Add("Rename all files", "Renommer tous les fichiers", "Alle Dateien umbenennen", "Nevezze át az összes fájlt", "Rinominare tutti i file", "Zmiana nazwy wszystkich plików", "Renomeie todos os arquivos", "Redenumi toate fişierele", "Переименовать все файлы", "Cambiar el nombre de todos los archivos", "Byt namn på alla filer", "Přejmenovat všechny soubory");
            fWords.Rows.Add("Rename file to...", "Renommer un fichier à...", "Datei umbenennen in...", "Fájl átnevezése, hogy...", "Rinominare il file di...", "Zmień nazwę pliku do...", "Renomeie o arquivo para...", "Redenumiţi fişierul...", "Переименовать файл в...", "Cambiar el nombre de archivo para...", "Byt namn på filen till...", "Přejmenovat soubor...");
            fWords.Rows.Add("Rename music files", "Renommer des fichiers de musique", "Musikdateien umbenennen", "Zenei fájlok átnevezése", "Rinominare i file musicali", "Zmiana nazwy plików muzycznych", "Renomeie arquivos de música", "Redenumire fişiere de muzică", "Переименование файлов музыки", "Cambiar el nombre de los archivos de música", "Byt namn på musikfiler", "Přejmenovat hudební soubory");
            fWords.Rows.Add("Rename pictures and images", "Renommer des photos et des images", "Bilder und Fotos umbenennen", "Átnevezése képek és képek", "Rinominare le foto e le immagini", "Zmień nazwę zdjęcia i obrazy", "Renomeie fotos e imagens", "Redenumire fotografii şi imagini", "Переименование фотографий и изображений", "Cambiar el nombre de fotos e imágenes", "Byt namn på bilder och bilder", "Přejmenovat obrazy a obrázky");
            fWords.Rows.Add("Rename selected files", "Renommer les fichiers sélectionnés", "Ausgewählte Dateien umbenennen", "A kijelölt fájlok átnevezése", "Rinominare i file selezionati", "Zmień nazwę wybranych plików", "Renomeie os arquivos selecionados", "Redenumi fişierele selectate", "Переименование выбранных файлов", "Cambiar el nombre de los archivos seleccionados", "Byt namn på valda filer", "Přejmenovat vybrané soubory");
            fWords.Rows.Add("Renaming files...", "Renommer des fichiers...", "Dateien umbenennen...", "Fájlok átnevezése...", "Ridenominazione dei file...", "Zmienianie nazw plików...", "Renomeando arquivos...", "Redenumirea fişierelor...", "Переименование файлов...", "Cambiar el nombre de los archivos...", "Byta namn på filer...", "Přejmenování souborů...");
            fWords.Rows.Add("Renaming options", "Renommer options", "Umbenennungsschritte", "Átnevezése lehetőségek", "Rinominare le opzioni", "Zmiana nazwy opcji", "Renomeando opções", "Redenumirea opţiuni", "Переименование варианты", "Cambiar el nombre de opciones", "Byta namn på alternativ", "Přejmenování možnosti");
            fWords.Rows.Add("Renaming options:  ", "Renommer options:  ", "Umbenennungsschritte:", "Átnevezése lehetőségek:  ", "Rinominare le opzioni:  ", "Zmiana nazwy opcji:  ", "Renomeando opções:  ", "Redenumirea opţiuni:  ", "Переименование вариантов:  ", "Cambiar el nombre de opciones:  ", "Döpa alternativ:  ", "Přejmenování možnosti:  ");
            // Hungarian "Csere" and Russian "Заменить" here are repeated in the "Replace with" row
            // further down. This row is found first, so "Replace with" text in those languages
            // comes back as "Replace".
            fWords.Rows.Add("Replace", "Remplacer", "Ersetzen", "Csere", "Sostituire", "Zastąpić", "Substituir", "Înlocui", "Заменить", "Reemplazar", "Byt", "Nahradit");
            fWords.Rows.Add("Replace accents", "Remplacer accents", "Akzente ersetzen", "Csere ékezetek", "Sostituire accenti", "Wymień akcenty", "Substituir acentos", "Înlocuiţi accente", "Заменить акценты", "Vuelva a colocar los acentos", "Byt accenter", "Nahradit akcenty");
            fWords.Rows.Add("Replace block", "Remplacer le bloc", "Block ersetzen", "Csere blokk", "Sostituire il blocco", "Wymień blok", "Substituir bloco", "Înlocuiţi bloc", "Замените блок", "Vuelva a colocar el bloque", "Byt block", "Nahradit blok");
            fWords.Rows.Add("Replace section", "Remplacer l'article", "Abschnitt ersetzen", "Csere szakasz", "Sostituire sezione", "Wymień sekcji", "Substituir seção", "Înlocuiţi secţiune", "Заменить раздел", "Sustitúyase la sección", "Byt avsnitt", "Nahradit část");
            fWords.Rows.Add("Replace text", "Remplacer le texte", "Text ersetzen", "Szöveg cseréje", "Sostituire il testo", "Zamień tekst", "Substituir texto", "Înlocuiţi text", "Заменить текст", "Vuelva a colocar el texto", "Byt ut text", "Nahradit text");
            fWords.Rows.Add("Requires a single file to be selected.", "Nécessite un fichier unique qui sera sélectionné.", "Nur eine Datei darf dazu ausgewählt sein.", "Megköveteli az egységes fájl kell kiválasztani.", "Richiede un singolo file da selezionare.", "Wymaga jednego pliku, który zostanie wybrany.", "Requer um único arquivo a ser selecionado.", "Necesită un singur fişier care urmează să fie selectate.", "Необходим единый файл, который будет выбран.", "Requiere un único archivo para ser seleccionado.", "Kräver en enda fil som skall väljas.", "Vyžaduje jeden soubor, který bude vybrán.");
            fWords.Rows.Add("Reverse text", "Inverser le texte", "Text umdrehen", "Fordított szöveg", "Reverse testo", "Reverse tekst", "Inverter o texto", "Reverse text", "Обратный текст", "Revertir texto", "Omvänd text", "Reverzní text");
            fWords.Rows.Add("Safe mode", "Le mode sans échec", "Sicherer Modus", "Csökkentett módban", "Modalità provvisoria", "Trybie awaryjnym", "O modo de segurança", "Safe Mode", "Безопасный режим", "Modo seguro", "Felsäkert läge", "Nouzový režim");
            fWords.Rows.Add("Save", "Enregistrer", "Speichern", "Mentés", "Salva", "Zapisz", "Guardar", "Salva", "Сохранить", "Guardar", "Spara", "Uložit");
            fWords.Rows.Add("Save renaming options as...", "Ajoutez le renommer options...", "Umbenennungsschritte speichern als...", "Mentés átnevezés opciók, mint...", "Salva ridenominazione opzioni...", "Zapisz zmiany nazwy opcji...", "Salvar opções como renomear...", "Salvaţi redenumirea opţiuni ca...", "Сохранить переименования варианты, как...", "Guardar las opciones como el cambio de nombre...", "Spara döpa alternativ som...", "Uložit přejmenování možnosti jako...");
            fWords.Rows.Add("Search sub-folders", "Recherche des sous-dossiers", "Unterordner durchsuchen", "Keresés al-mappák", "Cerca sottocartelle", "Szukaj podfolderów", "Pesquisar subpastas", "Căutare sub-foldere", "Поиск подпапки", "Buscar en subcarpetas", "Sök undermappar", "Hledání sub-složkách");
            fWords.Rows.Add("Section of text", "Section du texte", "Textabschnitt", "Szövegrészt", "Sezione di testo", "Część tekstu", "Seção de texto", "Secţiune de text", "Раздел текста", "Sección de texto", "Textavsnitt", "Část textu");
            fWords.Rows.Add("Select columns", "Sélectionnez les colonnes", "Spalten auswählen", "Válassza oszlopok", "Selezionare le colonne", "Wybierz kolumny", "Selecionar colunas", "Selecta coloane", "Выбрать столбцы", "Seleccione las columnas", "Välj kolumner", "Vyberte sloupce");
            fWords.Rows.Add("Select files", "Sélectionnez les fichiers", "Dateien auswählen", "Válassza ki a fájlokat", "Selezionare i file", "Wybierz pliki", "Selecione os arquivos", "A selecta fişiere", "Выбор файлов", "Seleccione los archivos", "Välj filer", "Vybrat soubory");
            fWords.Rows.Add("Select renaming options", "Sélectionnez les options de renommage", "Umbenennungsschritte auswählen", "Válassza ki átnevezés lehetőségek", "Selezionare le opzioni di ridenominazione", "Wybierz opcje zmiany nazwy", "Selecione as opções de renomeação", "Selectaţi opţiuni redenumirea", "Выберите варианты переименования", "Seleccione las opciones de cambio de nombre", "Välj döpa alternativ", "Vyberte přejmenování volby");
            fWords.Rows.Add("Sequential number", "Numéro séquentiel", "Laufende Nummer", "Sorozatszám", "Numero sequenziale", "Kolejny numer", "Número Seqüencial", "Secvenţială număr", "Порядковый номер", "Número secuencial", "Löpnummer", "Sekvenční číslo");
            fWords.Rows.Add("Setup columns", "Colonnes d'installation", "Spalteneinstellungen", "Setup oszlopok", "Setup colonne", "Ustawienia kolumn", "Colunas de instalação", "Configurare coloane", "Установка колонн", "Configuración de columnas", "Setup kolumner", "Nastavení sloupců");
            fWords.Rows.Add("Show grid banding", "Afficher la grille de baguage", "Zeilen in verschiedenen Farben darstellen", "Rács megjelenítése csíkozódás", "Mostra griglia banding", "Pokaż siatkę wąskich", "Mostrar grade de bandas", "Arată grila de cant", "Показывать сетку кольцевания", "Mostrar la red de bandas", "Visa rutnät banding", "Zobrazit mřížku bandáž");
            fWords.Rows.Add("Show horizontal grid lines", "Afficher les lignes horizontales de la grille", "Horizontale Linien anzeigen", "Megjelenítés vízszintes rácsvonalak", "Mostra linee della griglia orizzontale", "Poziome linie siatki", "Mostrar linhas horizontais da grade", "Arată grila de linii orizontale", "Показать горизонтальных линий сетки", "Mostrar líneas de cuadrícula horizontales", "Visa horisontella linjerna", "Zobrazit horizontální mřížku");
            fWords.Rows.Add("Show large image...", "Afficher l'image grand...", "Große Bilder anzeigen...", "Megjelenítés nagy kép...", "Mostra di immagini di grandi dimensioni...", "Pokaż duży obraz...", "Mostrar imagem grande...", "Arată mare imagine...", "Показать увеличенное изображение...", "Mostrar imagen de gran tamaño...", "Visa stor bild...", "Ukaž velký obrázek...");
            fWords.Rows.Add("Show older items...", "Afficher les articles plus anciens...", "Ältere Aktionen anzeigen...", "Megjelenítés régebbi elemeket...", "Mostra gli elementi meno recenti...", "Pokaż starsze elementy...", "Visualizar os itens mais antigos...", "Afişare elemente mai vechi...", "Показать старых элементов...", "Mostrar los elementos más antiguos...", "Visa äldre objekt...", "Zobrazit starší položky...");
            fWords.Rows.Add("Show vertical grid lines", "Afficher les lignes verticales de la grille", "Vertikale Linien anzeigen", "Megjelenítés függőleges rácsvonalak", "Mostra linee della griglia verticale", "Pionowe linie siatki", "Mostrar linhas verticais da grade", "Arată grila de linii verticale", "Показать вертикальными линиями сетки", "Mostrar líneas de cuadrícula verticales", "Visa vertikala stödlinjer", "Zobrazit vertikální mřížku");
            fWords.Rows.Add("Skip", "Skip", "Überspringen", "Skip", "Salta", "Przejdź", "Passar", "Treci", "Перейти", "Saltar", "Hoppa över", "Přeskočit");
            fWords.Rows.Add("Small", "Small", "Klein", "Kis", "Piccoli", "Małe", "Pequenas", "Mici", "Малые", "Pequeñas", "Liten", "Malé");
            fWords.Rows.Add("Some words are not translated.", "Certains mots ne sont pas traduits. ", "Manche Wörter sind nicht übersetzt.", "Egyes szavak nem fordították le. ", "Alcune parole non sono tradotte. ", "Niektóre wyrazy nie są tłumaczone. ", "Algumas palavras não são traduzidos. ", "Unele cuvinte nu sunt traduse. ", "Некоторые слова не переводятся. ", "Algunas palabras no se traducen. ", "Vissa ord översätts inte. ", "Některá slova nejsou přeloženy. ");
            // "Stop" fills several columns, English included, and all of them resolve to this row.
            // The distinct Italian, Spanish and other cells lead here as well.
            fWords.Rows.Add("Stop", "Stop", "Stop", "Stop", "Arresto", "Przestać", "Parar", "Opri", "Остановить", "Detener", "Stopp", "Stop");
            fWords.Rows.Add("Stop file search", "Arrêtez de recherche de fichiers", "Dateisuche stoppen", "Stop fájlkeresés", "Stop di ricerca di file", "Wyszukiwanie plików Stop", "Pare de pesquisa de arquivo", "Stop fişier căutare", "Остановить поиск файлов", "Deje de búsqueda de archivos", "Stopp fil sök", "Zastavit hledání souborů");
            fWords.Rows.Add("Subject", "Sous réserve", "Thema", "Tárgy", "Oggetto", "Z zastrzeżeniem", "Assunto", "Subiect", "Тема", "Asunto", "Ämne", "Předmět");
            fWords.Rows.Add("System", "Système", "Systemdateien", "Rendszer", "Sistema", "System", "Sistema", "Sistemul de", "Система", "Sistema de", "System", "Systém");
            fWords.Rows.Add("System tray", "Barre d'état système", "Systemleiste", "Tálcán", "Vassoio di sistema", "Zasobnika systemowego", "Bandeja do sistema", "System Tray", "В трее", "La bandeja del sistema", "Systemfältet", "Systémové liště");
            // This lower-case "text" row and the next "Text" row differ only by case. The German
            // "text" here and "Text" there stay apart because matching is case-sensitive.
            fWords.Rows.Add("text", "texte", "text", "szöveg", "testo", "tekst", "texto", "text", "tекст", "texto", "text", "text");
            fWords.Rows.Add("Text", "Texte", "Text", "Szöveg", "Testo", "Tekst", "Texto", "Text", "Текст", "Texto", "Text", "Text");
            fWords.Rows.Add("Thank you!", "Merci!", "Danke sehr!", "Köszönöm!", "Grazie!", "Dziękuję!", "Obrigado!", "Vă mulţumim!", "Спасибо!", "¡Gracias!", "Tack!", "Děkuji vám!");
            fWords.Rows.Add("The Icon in your system tray requires 2 clicks to open the form.", "L'icône dans votre barre d'état système nécessite 2 clics pour ouvrir le formulaire.", "Das Symbol in Ihrer Systemleiste öffnet auf Doppelklick.", "Az ikon a tálcán megköveteli 2 kattintással nyissa meg az űrlapot.", "L'icona nella barra delle applicazioni richiede 2 clic per aprire il modulo.", "Ikona w zasobniku systemowym wymaga 2 kliknięcia aby otworzyć formularz.", "O ícone na bandeja do sistema requer dois cliques para abrir o formulário.", "pictogramă în tava sistemului dumneavoastră necesită 2 clicuri pentru a deschide formularul.", "Иконка в системном трее требует 2 клика, чтобы открыть форму.", "El icono en la bandeja del sistema requiere dos clics para abrir el formulario.", "Ikonen i aktivitetsfältet kräver 2 klick för att öppna formuläret.", "Ikona v systémové liště vyžaduje 2 kliknutí na otevření formuláře.");
            fWords.Rows.Add("There is a new version of Panda Batch File Renamer available to download.", "Il ya une nouvelle version de Panda Batch File Renamer disponible au téléchargement.", "Eine neue Version von Panda Batch File Renamer steht zum Download bereit.", "Van egy új verziója a Panda Batch File Renamer letölthető.", "C'è una nuova versione di Panda Batch File Renamer disponibile per il download.", "Pojawiła się nowa wersja Panda Batch File Renamer dostępna do pobrania.", "Há uma nova versão do Panda Batch File Renamer disponível para download.", "Există o nouă versiune de Panda Batch File Renamer disponibil pentru descărcare.", "Существует новая версия Panda Batch File Renamer доступна для загрузки.", "Hay una nueva versión de Panda Batch File Renamer disponibles para descargar.", "Det finns en ny version av Panda Batch File Renamer tillgänglig för hämtning.", "K dispozici je nová verze Panda Batch File Renamer k dispozici ke stažení.");
            fWords.Rows.Add("This file is not a recognised options list:", "Ce fichier n'est pas une liste reconnue options:", "Die Datei ist keine Liste von Umbenennungsschritten.", "Ez a fájl nem ismerik opciók listája:", "Questo file non è un elenco riconosciuto opzioni:", "Ten plik nie jest rozpoznawana lista opcji:", "Esse arquivo não é uma lista de opções reconhecida:", "Acest fişier nu este un recunoscut listă de opţiuni:", "Этот файл не признал список опций:", "Este archivo no es una lista de opciones reconocidas:", "Den här filen är inte ett erkänt alternativ lista:", "Tento soubor není uznána seznam voleb:");
            fWords.Rows.Add("This will display standard information applicable to all files.", "Cela permet d'afficher les informations standard applicable à tous les fichiers.", "Standardinformationen die für alle Dateien relevant sind werden angezeigt.", "Ekkor megjelenik standard tájékoztatási alkalmazható az összes fájlt.", "Mostra informazioni standard applicabile a tutti i file.", "Spowoduje to wyświetlenie standardowych informacji mających zastosowanie do wszystkich plików.", "Isto irá exibir informações norma aplicável a todos os arquivos.", "Aceasta va afişa informaţii standard se aplică la toate fişierele.", "На экране появится стандартная информация применима ко всем файлам.", "Mostrará información sobre la norma aplicable a todos los archivos.", "Detta kommer att visa standardinformation som gäller för alla filer.", "Tím se zobrazí standardní informace platné pro všechny soubory.");
            fWords.Rows.Add("This will display useful information related to music files.", "Cela permet d'afficher des informations utiles sur les fichiers de musique.", "Nützliche Informationen für Musikdateien werden angezeigt.", "Ez jelenik meg hasznos információkat kapcsolódó zenei fájlokat.", "Questo visualizzerà le informazioni utili relative a file musicali.", "Spowoduje to wyświetlenie informacji związanych z plikami muzycznymi.", "Isto irá exibir informações úteis relacionadas a arquivos de música.", "Aceasta va afişa informaţii utile referitoare la fişiere de muzică.", "Это будет отображать полезную информацию, связанную с музыкальными файлами.", "Esto mostrará información útil relacionada con los archivos de música.", "Detta visar användbar information om musikfiler.", "Tím se zobrazí užitečné informace vztahující se k hudebním souborům.");
            fWords.Rows.Add("This will display useful information related to pictures and images.", "Cela permet d'afficher des informations utiles liées aux images et aux images.", "Nützliche Informationen für Bild- und Fotodateien werden angezeigt.", "Ez jelenik meg hasznos információkat kapcsolódó képek és képek.", "Questo visualizzerà le informazioni utili relative a foto e immagini.", "Spowoduje to wyświetlenie informacji związanych z obrazów i zdjęć.", "Isto irá exibir informações úteis relacionadas com fotos e imagens.", "Aceasta va afişa informaţii utile referitoare la fotografii şi imagini.", "Это будет отображать полезную информацию, связанную с фотографий и изображений.", "Esto mostrará información útil relacionada con las imágenes y las imágenes.", "Detta visar användbar information om bilder och bilder.", "Tím se zobrazí užitečné informace vztahující se k obrazy a obrázky.");
            fWords.Rows.Add("Thumbnail", "Vignette", "Vorschau", "Thumbnail", "Thumbnail", "Miniatura", "Miniatura", "Thumbnail", "Миниатюра", "Miniatura", "Thumbnail", "S náhledy");
            fWords.Rows.Add("Thumbnail height", "Hauteur Vignette", "Höhe der Vorschau", "Thumbnail magasság", "Thumbnail altezza", "Miniatura wysokości", "Altura Miniatura", "Thumbnail înălţime", "Миниатюра высоте", "Miniatura de la altura", "Thumbnail höjd", "Náhled výška");
            fWords.Rows.Add("To", "Pour", "In", "Ahhoz", "Per", "Aby", "Para", "La", "Для", "Para", "Att", "Chcete-li");
            // This row is reached from English "Track" and its other cells, but not from German.
            // The German "Liednummer" belongs to the earlier "Music track" row.
            fWords.Rows.Add("Track", "Track", "Liednummer", "Vágány", "Track", "Utwór", "Track", "Pistă", "Трек", "Pista", "Spår", "Trať");
            fWords.Rows.Add("Translations by www.translate.google.com", "Traductions par www.translate.google.com", "Übersetzungen von www.translate.google.com", "Fordítások a www.translate.google.com", "Traduzioni da www.translate.google.com", "Tłumaczenia www.translate.google.com", "Traduções por www.translate.google.com", "Traduceri de www.translate.google.com", "Переводы www.translate.google.com", "Traducciones por www.translate.google.com", "Översättningar av www.translate.google.com", "Překlady www.translate.google.com");
            fWords.Rows.Add("Trim text", "Texte Trim", "Text kürzen", "Trim szöveg", "Trim testo", "Tekst Trim", "Texto Trim", "Trim text", "Обрезать текст", "Recorte de texto", "Trim text", "Trim text");
            fWords.Rows.Add("Turn off renaming functions to allow risk-free option list testing.", "Eteignez le renommage des fonctions pour permettre sans risque essais liste d'options.", "Umbenennungen deaktivieren um risikofreies Testen der Umbenennungsschritte zu ermöglichen.", "Kapcsolja ki átnevezés funkció lehetővé teszi kockázat-mentes lehetőség lista vizsgálata.", "Spegnere rinominare le funzioni per consentire risk-free test elenco di opzioni.", "Wyłącz nazwy funkcji, aby bez ryzyka badania listy opcji.", "Desligue renomear funções para permitir o teste lista de risco-livre opção.", "Dezactivaţi redenumirea funcţii, pentru a permite fără risc de testare listei de optiuni.", "Выключите переименование функций, которые позволяют без риска тестирования списка опций.", "Desactive las funciones de cambio de nombre para permitir pruebas de opción de la lista libre de riesgo.", "Stäng döpa funktioner för att möjliggöra riskfri testa alternativ lista.", "Vypnout přejmenování funkce, které umožní riziko-volný seznamu voleb testování.");
            fWords.Rows.Add("Unable to display image", "Impossible d'afficher l'image", "Bild kann nicht angezeigt werden", "Nem lehet megjeleníteni a képet", "Impossibile visualizzare l'immagine", "Nie można wyświetlić obraz", "Não é possível a visualização da imagem", "Imposibil de afişat imaginea", "Не удается отобразить изображения", "No se puede mostrar la imagen", "Kan inte visa bild", "Nepodařilo se zobrazit obrázek");
            fWords.Rows.Add("Unable to find file", "Impossible de trouver le fichier", "Datei kann nicht gefunden werden", "Nem található a fájl", "Impossibile trovare il file", "Nie można odnaleźć pliku", "Não foi possível encontrar o arquivo", "Imposibil de găsit fişierul", "Не удается найти файл", "No se puede encontrar el archivo", "Det går inte att hitta filen", "Nelze najít soubor");
            fWords.Rows.Add("Unable to locate essential file", "Impossible de localiser le fichier essentiel", "Wichtige Datei kann nicht gefunden werden", "Nem található a fontos fájl", "Impossibile trovare il file essenziali", "Nie można zlokalizować pliku istotne", "Não foi possível localizar arquivo essencial", "Pot localiza fişierul esenţiale", "Не удалось найти необходимый файл", "No se puede localizar un archivo esencial", "Kunde inte hitta fil som", "Nelze nalézt základní soubor");
            fWords.Rows.Add("Undo", "Défaire", "Rückgängig machen", "Kibont", "Disfare", "Cofnij", "Desfazer", "Anula", "Отменить", "Deshacer", "Ångra", "Zrušit");
            fWords.Rows.Add("Undo all changes", "Tous les changements", "Alle Änderungen rückgängig machen", "Visszavonása minden változtatás", "Annullare tutte le modifiche", "Cofnij wszystkie zmiany", "Desfazer todas as alterações", "Anulaţi toate modificările", "Отменить все изменения", "Deshacer todos los cambios", "Ångra alla ändringar", "Vrátit všechny změny");
            fWords.Rows.Add("Undo changes from", "Annuler les changements de", "Rückgängig machen aller {2+} Änderungen vom ", "Visszavonása változik", "Annullare le modifiche da", "Cofanie zmian z", "Desfazer alterações a partir de", "Anulare modificări de la", "Отмена изменений с", "Deshacer los cambios de", "Ångra ändringar från", "Vrátit změny od");
            fWords.Rows.Add("Undo renaming", "Annuler le renommage", "Umbenennen rückgängig machen", "Visszavonás átnevezés", "Annulla ridenominazione", "Cofnij zmiany nazwy", "Desfaz a renomeação", "Anulaţi redenumirea", "Отменить переименование", "Deshacer el cambio de nombre", "Ångra döpa", "Zpět přejmenování");
            fWords.Rows.Add("Undo selected changes", "Annuler les modifications sélectionnées", "Ausgewählte Änderungen rückgängig machen", "Visszavonása kiválasztott változások", "Annulla le modifiche selezionate", "Cofnij wybrane zmiany", "Desfazer as alterações selecionadas", "Anulaţi modificările selectate", "Отмена выбранных изменений", "Deshacer los cambios seleccionados", "Ångra markerade ändringar", "Vrátit vybrané změny");
            fWords.Rows.Add("Validate file names", "Valider les noms de fichiers", "Dateinamen überprüfen", "Érvényesítés fájlnevek", "Convalida i nomi dei file", "Sprawdź poprawność nazw pliku", "Validar nomes de arquivo", "Valida nume de fişier", "Проверить имена файлов", "Validar los nombres de archivo", "Validera filnamn", "Ověřit názvy souborů");
            fWords.Rows.Add("Validation complete", "Validation complète", "Überprüfung abgeschlossen", "Érvényesítés teljes", "Convalida completo", "Walidacja kompletne", "Validação completa", "Validarea complet", "Проверка полной", "Validación completa", "Validering komplett", "Validace kompletní");
            fWords.Rows.Add("Version checked", "Version vérifiée", "Version überprüft", "Verzió ellenőrzött", "Versione verificata", "Wersja sprawdzone", "Versão marcada", "Versiunea verificate", "Версия проверено", "Versión comprobada", "Version kontrolleras", "Verze kontrolovány");
            fWords.Rows.Add("What type of files would you like to rename?", "Quel type de fichiers voulez-vous de renommer?", "Welche Arten von Dateien möchten Sie gerne umbenennen?", "Milyen típusú fájlokat szeretne átnevezni?", "Che tipo di file volete rinominare?", "Jakiego typu pliki, które chcesz zmienić nazwę?", "Que tipo de arquivos que você gostaria de mudar?", "Ce tip de fişiere doriţi să redenumiţi?", "Какой тип файлов Вы хотели бы переименовать?", "¿Qué tipo de archivos te gustaría cambiar el nombre?", "Vilken typ av filer vill du byta namn?", "Jaký typ souborů byste rád / a přejmenovat?");
            fWords.Rows.Add("When the form is closed it appears as an icon in your system tray.", "Lorsque le formulaire est fermé, il apparaît comme une icône dans votre barre d'état système.", "Wenn das Programm geschlossen ist, erscheint es als Symbol in Ihrer Systemleiste.", "Ha a nyomtatványt zárva úgy tűnik, mint egy ikon a tálcán.", "Quando il form viene chiuso appare come un'icona nella barra delle applicazioni.", "Kiedy forma jest zamknięta, pojawia się jako ikona w zasobniku systemowym.", "Quando o formulário for fechado ele aparece como um ícone na bandeja do sistema.", "Când formularul este închis apare ca o pictogramă în system tray.", "При закрытии формы оно появляется в виде значка в системном трее.", "Cuando se cierra el formulario que aparece como un icono en la bandeja del sistema.", "När blanketten är stängd den visas som en ikon i aktivitetsfältet.", "Když je formulář uzavřen se zobrazí jako ikona v systémové liště.");
            fWords.Rows.Add("When the form is minimised it appears as an icon in your system tray.", "Lorsque le formulaire est minimisée, elle apparaît comme une icône dans votre barre d'état système.", "Wenn das Programm minimiert ist, erscheint es als Symbol in Ihrer Systemleiste.", "Ha az űrlap a lehető legkisebb legyen úgy tűnik, mint egy ikon a tálcán.", "Quando il form viene ridotto al minimo appare come un'icona nella barra delle applicazioni.", "Kiedy forma jest zminimalizowana jawi się jako ikona w zasobniku systemowym.", "Quando o formulário é minimizado ele aparece como um ícone na bandeja do sistema.", "Când formularul este minimizat aceasta apare ca o pictogramă în system tray.", "Когда форма минимизировать это выглядит как иконка в системном трее.", "Cuando la forma se reduce al mínimo aparece como un icono en la bandeja del sistema.", "När formuläret är minimerat det visas som en ikon i aktivitetsfältet.", "Když formulář je minimalizováno se zobrazí jako ikona v systémové liště.");
            fWords.Rows.Add("Would you like to download it now?", "Souhaitez-vous la télécharger maintenant?", "Möchten Sie sie jetzt herunterladen?", "Szeretné most letölteni?", "Volete scaricare ora?", "Chcesz go ściągnąć?", "Você gostaria de baixá-lo agora?", "Doriţi să o descărcaţi acum?", "Хотите скачать его сейчас?", "¿Desea descargarla ahora?", "Vill du hämta den nu?", "Chcete ji nyní stáhnout?");
            fWords.Rows.Add("You must accept the terms of this agreement before continuing.", "Vous devez accepter les termes de cet accord avant de continuer.", "Sie müssen die Lizenzbedingungen akzeptieren bevor Sie fortfahren können.", "El kell fogadnia a szerződés feltételeit a folytatás előtt.", "È necessario accettare i termini di questo accordo prima di continuare.", "Musisz zaakceptować warunki tej umowy przed kontynuacją.", "Você deve aceitar os termos deste contrato antes de continuar.", "Trebuie să acceptaţi termenii acestui acord înainte de a continua.", "Вы должны принять условия этого соглашения, прежде чем продолжить.", "Debes aceptar los términos de este acuerdo antes de continuar.", "Du måste acceptera villkoren i detta avtal innan du fortsätter.", "Musíte souhlasit s podmínkami této dohody před pokračováním.");
            fWords.Rows.Add("Your version of Panda Batch File Renamer is currently up-to-date.", "Votre version de Panda Batch File Renamer est actuellement mise à jour.", "Ihre Version von Panda Batch File Renamer ist die aktuellste.", "Az Ön változata Panda Batch File Renamer jelenleg up-to-date.", "La tua versione di Panda Batch File Renamer è attualmente up-to-date.", "Twoja wersja Panda Batch File Renamer jest up-to-date.", "Sua versão do Panda Batch File Renamer está up-to-date.", "Versiunea dvs. de Batch Panda File Renamer este în prezent up-to-data.", "Ваша версия Panda Batch File Renamer в настоящее время до современных.", "Su versión de Panda Batch File Renamer está actualizada al día.", "Din version av Panda Batch File Renamer är för närvarande upp-to-date.", "Vaše verze Panda Batch File Renamer je v současné době do-to-data.");
            // The English, French, German, Spanish and Swedish cells are all "Information". For
            // those five languages the text stays the same after a switch between them.
            fWords.Rows.Add("Information", "Information", "Information", "Információk", "Informazioni", "Informacje", "Informação", "Informaţii", "Информация", "Information", "Information", "Informace");
            fWords.Rows.Add("No file names have changed.", "Aucun nom de fichier ont changé.", "Keine Dateinamen wurden geändert.", "Nincs fájl neve megváltozott.", "No nomi dei file sono cambiati.", "Brak nazwy plików zostały zmienione.", "Nenhum nome de arquivo foram alterados.", "Nici un nume fişier s-au schimbat.", "Нет имена файлов изменились.", "No hay nombres de archivo han cambiado.", "Ingen fil namn har ändrats.", "Žádné názvy souborů se změnily.");
            fWords.Rows.Add("None of the selected file names have changed.", "Aucun des noms de fichiers sélectionnés ont changé.", "Keine der ausgewählten Dateinamen wurde geändert.", "Nincs a kiválasztott fájl neve megváltozott.", "Nessuno dei nomi dei file selezionati sono cambiati.", "Żadna z wybranych nazw plików zostały zmienione.", "Nenhum dos nomes dos arquivos selecionados foram alterados.", "Nici unul dintre numele fişierului selectat s-au schimbat.", "Ни один из выбранных имен файлов изменились.", "Ninguno de los nombres de los archivos seleccionados han cambiado.", "Ingen av de valda filen namn har ändrats.", "Žádný z vybraných názvů souborů se změnily.");
            fWords.Rows.Add("Apply to", "appliquer à", "gelten", "Alkalmaz", "si applicano a", "Zastosuj do", "se aplicam a", "Se aplică la", "Применить к", "se aplican a", "Ansök till", "se vztahují na");
            fWords.Rows.Add("Increase by", "Augmentation", "Erhöhung durch", "emelkedik", "aumentare di", "wzrost o", "aumentar", "creşterea cu", "Увеличение на", "aumentar en", "ökning av", "zvýšení o");
            fWords.Rows.Add("Length", "longueur", "Länge", "hossz", "lunghezza", "długość", "comprimento", "lungime", "длина", "longitud", "längd", "délka");
            fWords.Rows.Add("Match case", "Respecter la casse", "Groß-und Kleinschreibung", "Match ügyben", "incontro caso", "mecz przypadku", "maiúsculas e", "Potrivire litere", "С учетом регистра", "Mayúsculas y minúsculas", "Matcha fall", "malá a velká písmena");
            fWords.Rows.Add("Occurrence", "présence", "Auftreten", "előfordulás", "evento", "występowanie", "ocorrência", "apariţie", "вхождение", "aparición", "förekomst", "výskyt");
            // Portuguese and Spanish share "compensado por", and both resolve to this row.
            fWords.Rows.Add("Offset by", "compensée par", "Einrücken um", "ellensúlyozni", "compensato da", "równoważone przez", "compensado por", "compensată de", "Смещение по", "compensado por", "motverkades av", "kompenzován");
            fWords.Rows.Add("Padding", "rembourrage", "Polsterung", "párnázás", "imbottitura", "wyściółka", "acolchoamento", "umplutură", "Padding", "relleno", "stoppning", "vycpávka");
            // Reached through English and through languages whose cell is unique to this row.
            // Hungarian "Csere" and Russian "Заменить" resolve to the earlier "Replace" row. Czech
            // lower-case "nahradit" stays apart from "Nahradit" by case.
            fWords.Rows.Add("Replace with", "Remplacez-le par", "Ersetzen durch", "Csere", "sostituire con", "Wymień", "substituir com", "Înlocuieşte-o cu", "Заменить", "reemplazar con", "Ersätt med", "nahradit");
            fWords.Rows.Add("Space", "espace", "Leerzeichen", "hely", "spazio", "miejsce", "espaço", "spaţiu", "пространство", "espacio", "rymden", "místo");
            fWords.Rows.Add("Start at", "Commencez à", "Start bei", "Kezdjük a", "partono da", "start w", "começam em", "Pornire de la", "Начало", "comenzará a las", "starta vid", "Začněte na");
            fWords.Rows.Add("Use format", "Utilisez le format", "verwenden Sie Format", "Használja formátumban", "utilizzare il formato", "Użyj formatu", "Use formato", "utilizaţi formatul", "Использование формата", "Utilice el formato", "Använd format", "použití formátu");
            // Never reached from Polish. Its Polish cell "z" belongs to the earlier "of" row,
            // which the scan finds first.
            fWords.Rows.Add("With", "avec", "mit", "a", "con", "z", "com", "cu", "с", "con", "med", "s");
            fWords.Rows.Add("All", "Tous les", "alle", "minden", "tutti", "wszystko", "todos", "toate", "все", "todos", "alla", "vše");
            // The Italian "alla fine", Hungarian "végén" and Russian "В конце" here are repeated
            // in the "the end" row below. Text for "the end" in those languages therefore becomes
            // "at the end" after a switch to English.
            fWords.Rows.Add("at the end", "à la fin", "am Ende", "végén", "alla fine", "na koniec", "no final", "la sfârşitul anului", "в конце", "al final", "i slutet", "Na konci");
            fWords.Rows.Add("at the start", "au début", "am Anfang", "elején", "alla partenza", "na początku", "no início", "de la începutul", "В начале", "en el inicio", "vid starten", "na začátku");
            fWords.Rows.Add("back delimiter", "Retour délimiteur", "zurück delimiter", "vissza határoló", "torna delimitatore", "z powrotem ogranicznika", "delimitador de volta", "înapoi delimitator", "назад разделитель", "nuevo delimitador", "tillbaka avgränsare", "Zpět oddělovač");
            fWords.Rows.Add("both delimiters", "deux délimiteurs", "beide Trennzeichen", "mindkét határolók", "entrambi i delimitatori", "zarówno ograniczniki", "ambos os delimitadores", "atât delimitatori", "как разделители", "dos delimitadores", "både avgränsare", "oba oddělovače");
            fWords.Rows.Add("both ends", "deux extrémités", "beiden Seiten", "mindkét végén", "entrambe le estremità", "obu końcach", "ambas as extremidades", "ambele capete", "обоих концах", "ambos extremos", "båda ändar", "obou koncích");
            fWords.Rows.Add("Comment", "commentaire", "Kommentar", "megjegyzés", "commento", "komentarz", "comentário", "comentariu", "комментарий", "comentario", "kommentar", "komentář");
            fWords.Rows.Add("Enabled", "Activé", "Aktiv", "engedélyezve", "abilitato", "włączone", "habilitado", "activat", "Включено", "activado", "aktiverad", "povoleno");
            fWords.Rows.Add("expression", "d'expression", "Ausdruck", "kifejezés", "espressione", "wyrażenie", "expressão", "expresie", "выражение", "expresión", "uttryck", "výraz");
            fWords.Rows.Add("File accessed", "fichier accessible", "Datei abgerufen", "fájl elérhető", "file di accesso", "plik dostępny", "arquivo acessado", "fişierului accesat", "Файл доступен", "archivo de acceso", "Arkiv nås", "soubor přístup");
            fWords.Rows.Add("File created", "fichier créé", "Datei erstellt", "létrehozott fájl", "file creato", "plik utworzony", "arquivo criado", "fişier creat", "Файл создан", "archivo creado", "fil som skapas", "soubor vytvořen");
            fWords.Rows.Add("file extension only", "extension de fichier uniquement", "Dateierweiterung nur", "fájlkiterjesztés csak", "estensione del file solo", "rozszerzenia pliku", "extensão de arquivo só", "fişier prelungire numai", "расширение файла только", "extensión de archivo único", "filändelsen bara", "příponu souboru pouze");
            fWords.Rows.Add("File modified", "fichier modifié", "Datei geändert", "fájl módosítása", "file modificato", "plik zmodyfikowany", "arquivo modificado", "fişier modificate", "Файл изменение", "archivo modificado", "filen ändrad", "soubor změněn");
            fWords.Rows.Add("file name only", "nom du fichier ne", "nur Dateinamen", "fájlnév csak", "nome del file solo", "nazwy pliku", "nome do arquivo só", "nume de fişier numai", "только имя файла", "Nombre de archivo de sólo", "endast filnamnet", "Název souboru pouze");
            fWords.Rows.Add("Folder name", "Le nom du dossier", "Ordnername", "Mappanév", "nome cartella", "nazwa folderu", "nome da pasta", "nume de dosar", "имя папки", "nombre de la carpeta", "mappnamn", "název složky");
            fWords.Rows.Add("From both ends", "De deux extrémités", "Von beiden Enden", "Mindkét végéről", "Da entrambe le estremità", "Z obu końców", "De ambas as extremidades", "De la ambele capete", "С обоих концов", "Desde los dos extremos", "Från båda ändar", "Z obou stran");
            fWords.Rows.Add("From the end", "Dès la fin", "Seit dem Ende", "Végétől", "A partire dalla fine", "Od końca", "A partir do final", "De la sfârşitul anului", "С конца", "Desde el final", "Från slutet", "Od konce");
            fWords.Rows.Add("From the start", "Depuis le début", "Von vornherein", "Kezdettől", "Dall'inizio", "Od początku", "Desde o início", "Încă de la început", "С самого начала", "Desde el inicio", "Från början", "Od začátku");
            fWords.Rows.Add("front delimiter", "devant délimiteur", "vor Trennzeichen", "első határoló", "frontale delimitatore", "przed separatorem", "frente delimitador", "faţă delimitator", "передний разделитель", "frente delimitador", "front avgränsare", "přední oddělovač");
            fWords.Rows.Add("Genre", "Genre", "Genre", "műfaj", "genere", "rodzaj", "gênero", "Gen", "жанр", "género", "Genre", "Žánr");
            fWords.Rows.Add("Height", "hauteur", "Höhe", "magasság", "altezza", "wysokość", "altura", "înălţime", "высота", "altura", "höjd", "výška");
            fWords.Rows.Add("Install onto memory stick...", "Installer sur un Memory Stick ...", "Auf USB-Stick installieren...", "Telepítheti Memory Stick ...", "Installare sulla memory stick ...", "Zainstaluj na pamięci ...", "Instalar no memory stick ...", "Instalaţi pe stick de memorie ...", "Установить на карту памяти ...", "Instalar en tarjeta de memoria ...", "Installera på minnen ...", "Nainstalovat na paměťovou kartu Memory Stick ...");
            // Case is part of the key, so the mixed-case English form must be written exactly.
            // "Inverted Case" would not match.
            fWords.Rows.Add("iNVERTED cASE", "CAS INVERSE", "INVERTED CASE", "FORDÍTOTT CASE", "CASE INVERTITO", "odwrócony CASE", "cASo INVERTIDA", "inverted CASE", "ИНВЕРСНОЙ рЕГИСТР", "CASO INVERTIDO", "inverterat", "INVERTOVANÉ CASE");
            fWords.Rows.Add("is already in use.", "est déjà en usage.", "wird bereits verwendet.", "már használatban van.", "è già in uso.", "jest już w użyciu.", "já está em uso.", "este deja în uz.", "уже используется.", "ya está en uso.", "används redan.", "je již v provozu.");
            fWords.Rows.Add("Last", "Dernière", "zuletzt", "utolsó", "scorso", "ostatni", "passado", "ultimul", "последний", "pasado", "Senaste", "poslední");
            fWords.Rows.Add("left", "gauche", "links", "balra", "sinistra", "lewo", "à esquerda", "stânga", "левый", "izquierda", "vänster", "vlevo");
            fWords.Rows.Add("left + right", "gauche + droite", "links + rechts", "bal + jobb", "sinistra + destra", "lewy + prawy", "esquerda + direita", "stânga + dreapta", "левый + правый", "izquierda y derecha", "vänster + höger", "levý + pravý");
            fWords.Rows.Add("letters", "lettres", "Briefe", "betűk", "lettere", "listów", "letras", "litere", "письмена", "cartas", "brev", "dopisy");
            fWords.Rows.Add("list of characters", "liste de caractères", "Zeichentabelle", "listája karakterek", "elenco dei caratteri", "Lista znaków", "lista de caracteres", "listă de caractere", "Список символов", "lista de personajes", "lista med tecken", "Seznam znaků");
            fWords.Rows.Add("lower case", "minuscules", "Kleinbuchstaben", "kisbetűs", "minuscolo", "małe litery", "letra minúscula", "litere mici", "нижний регистр", "minúscula", "gemener", "malá písmena");
            fWords.Rows.Add("Memory stick", "Memory Stick", "USB-Stick", "memóriakártya", "memory stick", "memory stick", "cartão de memória", "memory stick", "Память придерживаться", "tarjeta de memoria", "memory stick", "paměťová karta");
            fWords.Rows.Add("name + extension", "Nom + extension", "Name + Erweiterung", "név + kiterjesztés", "Nome + estensione", "nazwa + rozszerzenie", "nome da extensão +", "nume + extensie", "имя + расширение", "nombre + extensión", "namn + förlängning", "Jméno + rozšíření");
            fWords.Rows.Add("new text", "nouveau texte", "neuer Text", "új szöveg", "nuovo testo", "nowy tekst", "novo texto", "text noi", "новый текст", "nuevo texto", "ny text", "nové znění");
            fWords.Rows.Add("none", "aucune", "keines", "egyik sem", "nessuno", "żaden", "nenhum", "nici unul", "ни один", "ninguno", "ingen", "žádný");
            fWords.Rows.Add("Now", "maintenant", "jetzt", "most", "ora", "teraz", "agora", "acum", "сейчас", "ahora", "nu", "nyní");
            fWords.Rows.Add("numbers", "numéros", "Zahlen", "száma", "numeri", "numery", "números", "numere", "номера", "números", "nummer", "čísla");
            fWords.Rows.Add("old text", "ancien texte", "alter Text", "régi szöveg", "vecchio testo", "stary tekst", "texto antigo", "textul vechi", "старый текст", "texto antiguo", "gammal text", "starý text");
            fWords.Rows.Add("Parent folder name", "Nom du dossier parent", "Name des übergeordneten Ordners", "Szülő mappa neve", "Cartella principale nome", "Nazwę folderu nadrzędnego", "Nome da pasta pai", "Mamă nume de dosar", "Имя родительской папки", "Nombre de la carpeta padre", "Förälder mappnamn", "Nadřazené složky jména");
            fWords.Rows.Add("right", "droit", "rechts", "jobb", "destra", "prawo", "direito", "dreapta", "право", "derecho", "höger", "vpravo");
            fWords.Rows.Add("Sentence case", "casse phrase", "Sentence Fall", "mondat esetében", "frase caso", "przypadku zdanie", "sentença", "teză caz", "Предложение случае", "sentencia caso", "mening fall", "věta případě");
            fWords.Rows.Add("symbols", "symboles", "Symbole", "szimbólumok", "simboli", "symbole", "símbolos", "simboluri", "символы", "símbolos", "symboler", "symboly");
            fWords.Rows.Add("text to be removed", "texte pour être retirée", "zu löschender Text", "szöveget el kell távolítani", "testo da rimuovere", "tekst do usunięcia", "texto a ser removido", "Textul care urmează să fie eliminate", "Текст должен быть удален", "texto que se retira", "Texten tas bort", "Text musí být odstraněny");
            // Reached from English, French, German and languages with a unique cell here, but
            // never from the Italian, Hungarian or Russian cells. Those cells belong to the "at
            // the end" row found earlier.
            fWords.Rows.Add("the end", "la fin", "Ende", "végén", "alla fine", "koniec", "o fim", "la sfârşitul", "В конце", "el final", "slutet", "na konci");
            fWords.Rows.Add("the start", "le début", "Anfang", "a kezdetektől", "l'inizio", "początek", "o início", "la începutul", "начать", "el inicio", "starten", "začátek");
            fWords.Rows.Add("Title", "Titre", "Titel", "cím", "titolo", "tytuł", "título", "titlu", "название", "título", "Titel", "titul");
            fWords.Rows.Add("Title Case", "cas Titre", "Titel Case", "Cím Case", "titolo Caso", "Sprawa tytułu", "Caso título", "Cauza titlu", "Название дела", "título del caso", "Titel mål", "Název pouzdro");
            fWords.Rows.Add("Today", "aujourd'hui", "heute", "ma", "oggi", "dzisiaj", "hoje", "astăzi", "сегодня", "hoy", "i dag", "dnes");
            fWords.Rows.Add("Tomorrow", "demain", "morgen", "holnap", "domani", "jutro", "amanhã", "mâine", "завтра", "mañana", "i morgon", "zítra");
            fWords.Rows.Add("Track No.", "Piste n °", "Spur No", "Műsorszám száma", "Traccia n.", "Nr utworu", "A música n º", "Track Nr", "Трек Нет.", "Número de pista", "Spårnummer", "Skladba č.");
            fWords.Rows.Add("UPPER CASE", "MAJUSCULES", "UPPER CASE", "NAGYBETŰK", "MAIUSCOLO", "WIELKIE LITERY", "CAIXA ALTA", "UPPER CASE", "вЕРХНИЙ РЕГИСТР", "MAYÚSCULAS", "VERSALER", "VELKÁ PÍSMENA");
            fWords.Rows.Add("vowels", "voyelles", "Vokale", "magánhangzók", "le vocali", "samogłosek", "vogais", "vocalele", "гласные", "vocales", "vokaler", "samohlásky");
            fWords.Rows.Add("Width", "largeur", "Breite", "szélesség", "larghezza", "szerokość", "largura", "lăţime", "ширина", "ancho", "bredd", "šířka");
            fWords.Rows.Add("Year", "Année", "Jahr", "év", "anno", "rok", "ano", "an", "год", "año", "år", "rok");
            fWords.Rows.Add("Yesterday", "hier", "gestern", "tegnap", "ieri", "wczoraj", "ontem", "ieri", "вчера", "ayer", "i går", "včera");
            // The ordinals run from First to Seventh. A text such as "Eighth" has no row, so it
            // would stay in whatever language it was written in.
            fWords.Rows.Add("First", "Premier", "erste", "első", "prima", "pierwszy", "primeiro", "primul", "первый", "primero", "först", "první");
            fWords.Rows.Add("Second", "Deuxième", "zweite", "második", "secondo", "drugi", "segundo", "al doilea", "второй", "segundo", "andra", "druhý");
            fWords.Rows.Add("Third", "Troisième", "dritte", "harmadik", "terzo", "trzeci", "terceiro", "terţă", "треть", "tercera", "tredje", "třetí");
            fWords.Rows.Add("Fourth", "quatrième", "vierte", "negyedik", "quarto", "czwarty", "quarto", "al patrulea", "четвертый", "cuarto", "fjärde", "čtvrtý");
            fWords.Rows.Add("Fifth", "cinquième", "fünfte", "ötödik", "quinto", "piąty", "quinto", "al cincilea", "пятый", "quinto", "femte", "pátý");
            fWords.Rows.Add("Sixth", "sixième", "sechste", "hatodik", "sesto", "szósty", "sexto", "al şaselea", "шестой", "sexto", "sjätte", "šestý");
            // Last row. Table order is the priority order for duplicated cells, so inserting a row
            // above an existing one can change what a shared cell resolves to.
            fWords.Rows.Add("Seventh", "septième", "siebte", "hetedik", "settimo", "siódmy", "sétimo", "al şaptelea", "седьмой", "séptimo", "sjunde", "sedmý");
            #endregion
        }

        /// <summary>
        /// Find any controls on the form, with a .Text attrinute,  and change them to the required language
        /// </summary>
        public void ApplyLanguageToForm(Control form)
        {
            // Layout is suspended while many Text values change, so the form recalculates its
            // layout once at ResumeLayout instead of after each change. The parameter is a
            // Control, so a single panel or user control can be passed as well as a whole form.
            form.SuspendLayout();
            try
            {
                // Does the actual work of walking the controls; this wrapper only adds the layout
                // suspension around it.
                ApplyLanguageToControls(form);
            }
            finally
            {
                // Placed in finally so the form's layout is still resumed if a translation or a
                // grid cast throws part-way.
                form.ResumeLayout();
            }
        }

        #region Applying to each type of control separately

        /// <summary>
        /// One by one, look through the controls, and if any have text then translate
        /// </summary>
        private void ApplyLanguageToControls(Control control)
        {
            //Don't apply a text-language to anything on the large-image-form
            if (control.Name != "frmLargeImage")
                control.Text = control.Text.Translate();

            // Only direct children are looped here; deeper controls are reached through the
            // recursive call. For each child that is not a grid, the order is: recurse into its
            // own children, translate tool strip items, then translate its own Text. TextBox and
            // RichTextBox are skipped, and so is empty Text. The control passed in has its Text
            // translated above without those two checks.
            foreach (Control next in control.Controls)
            {
                // A grid is handled as a whole and is not recursed into, so controls inside a
                // grid, such as an editing control, are not visited.
                if (next is DataGridView)
                {
                    // The grid named grdRenamingOption needs its row values and drop-down items
                    // translated. Every other grid only has its column headers translated.
                    if (next.Name == "grdRenamingOption")
                        ApplyLanguageToRenamingOption(next as DataGridView);
                    else
                        ApplyLanguageToDatagridview(next as DataGridView);
                }
                else
                {
                    //Translate the child controls first
                    if (next.HasChildren) ApplyLanguageToControls(next);

                    //Check for toolstrip
                    if (next is ToolStrip)
                        ApplyLanguageToToolStrip(next as ToolStrip);

                    //Send text directly only
                    if (!(next is RichTextBox || next is TextBox))
                        if (next.Text != "") next.Text = next.Text.Translate();
                }
            }
        }

        /// <summary>
        /// Translate name of each column
        /// </summary>
        private void ApplyLanguageToDatagridview(DataGridView grid)
        {
            // Only header captions change. Cell values and each column's Name stay as they are, so
            // code that looks up columns by name keeps working after a switch.
            foreach (DataGridViewColumn column in grid.Columns)
                column.HeaderText = column.HeaderText.Translate();
        }

        /// <summary>
        /// Special handling for grdRenamingOption
        /// </summary>
        private void ApplyLanguageToRenamingOption(DataGridView grid)
        {
            // The grid's direct parent must be a RenamingOption. Otherwise the as-cast gives null
            // and the next line throws a NullReferenceException.
            PandaBatchFileRenamer.Controls.RenamingOption parent = grid.Parent as PandaBatchFileRenamer.Controls.RenamingOption;
            // PreventUpdate stays true while cell values and drop-down items are rewritten below.
            // The finally block resets it, so an exception part-way cannot leave it set.
            parent.PreventUpdate = true;
            try
            {
                // Walks every column but reads and writes only row 0, so the grid must have at
                // least one row. With no rows, the first grid[feild, 0] access would throw.
                for (int feild = 0; feild < grid.ColumnCount; feild++)
                {
                    //Labels with a window-coloured background are not translated
                    if (grid.Columns[feild] is DataGridViewLimitedLabelColumn)
                    {
                        // Label columns are translated through their row-0 cell value, not their
                        // header. The value is converted with ToString before Translate, so it
                        // must not be null once the back-colour test passes.
                        DataGridViewLimitedLabelColumn cell = grid.Columns[feild] as DataGridViewLimitedLabelColumn;
                        // Color equality compares more than the red, green and blue values. A
                        // style colour built from the same ARGB value as SystemColors.Window
                        // counts as different here, so that label would be translated.
                        if (cell.DefaultCellStyle.BackColor != SystemColors.Window)
                            grid[feild, 0].Value = grid[feild, 0].Value.ToString().Translate();
                    }
                    //Dropdown boxes need to be translated
                    if (grid.Columns[feild] is DataGridViewComboBoxColumn)
                    {
                        // A combo column holds one drop-down list on the column, shared by all
                        // rows. Translating the column's Items changes the list for every row at
                        // once.
                        DataGridViewComboBoxColumn boxes = grid.Columns[feild] as DataGridViewComboBoxColumn;
                        // Each item is replaced in place by its index. Items pass through ToString
                        // first, so a non-string item is replaced by the translation of its string
                        // form.
                        for (int dropdown = 0; dropdown < boxes.Items.Count; dropdown++)
                            boxes.Items[dropdown] = boxes.Items[dropdown].ToString().Translate();
                        // The chosen value follows, so it still matches one of the items
                        if (grid[feild, 0].Value != null)
                            grid[feild, 0].Value = grid[feild, 0].Value.ToString().Translate();
                    }
                }
            }
            finally
            {
                parent.PreventUpdate = false;
            }
        }

        /// <summary>
        /// Translate the items of a Toolstrip and the items of its drop-down buttons
        /// </summary>
        private void ApplyLanguageToToolStrip(ToolStrip toolStrip)
        {
            // Only the strip's top-level items are looped here. Deeper levels are reached through
            // drop-down buttons and then ApplyLanguageToToolStripMenuItem.
            foreach (ToolStripItem item in toolStrip.Items)
            {
                // mnuUndoTitle, lblFileCount and any ToolStripTextBox keep their Text and
                // ToolTipText. The single & operators on these bool tests give the same result as
                // && but evaluate all three tests.
                if (item.Name != "mnuUndoTitle" &
                        item.Name != "lblFileCount" &
                        !(item is ToolStripTextBox))
                {
                    // Text and ToolTipText are translated separately. A tooltip is found only if
                    // its whole text equals a table cell, regardless of whether the item's Text
                    // matched.
                    item.Text = item.Text.Translate();
                    item.ToolTipText = item.ToolTipText.Translate();

                    //Don't translate clkUndoRenaming's DropDownButtonItems, it's the unique menu
                    if (item.Name != "clkUndoRenaming")
                    {
                        // Only ToolStripDropDownButton items have their drop-down list walked
                        // here. Other item types that carry drop-downs keep their sub-items as
                        // they are.
                        if (item is ToolStripDropDownButton)
                        {
                            // These are the first-level sub-items of each drop-down button.
                            // mnuSpecial and mnuButtonSkin are skipped entirely, both their own
                            // text and everything nested under them.
                            foreach (ToolStripItem subItem in (item as ToolStripDropDownButton).DropDownItems)
                            {
                                //Don't translate mnuSpecial's DropDownItems, it's the multilingual, donations menu
                                if (subItem.Name != "mnuSpecial" &&
                                    subItem.Name != "mnuButtonSkin")
                                {
                                    // Sub-items get the same two translations as top-level items.
                                    // The top-level name and type exclusions are not checked again
                                    // at this level.
                                    subItem.Text = subItem.Text.Translate();
                                    subItem.ToolTipText = subItem.ToolTipText.Translate();

                                    // Menu items can carry their own drop-down lists, which are
                                    // handed to the recursive helper for all further levels.
                                    if (subItem is ToolStripMenuItem)
                                        ApplyLanguageToToolStripMenuItem(subItem as ToolStripMenuItem);
                                }
                            }
                        }
                    }
                }
            }
        }

        //Check for names in second level menu
        private void ApplyLanguageToToolStripMenuItem(ToolStripMenuItem button)
        {
            // Recursive walk with no name exclusions: every nested item under the given menu item
            // is translated. Any branch that must keep its text has to be filtered out before it
            // reaches this method, as ApplyLanguageToToolStrip does for mnuSpecial.
            foreach (ToolStripItem item in button.DropDownItems)
            {
                // Every item at this level is translated, including separators and other non-menu
                // items. Their Text and ToolTipText go through Translate like any other text.
                item.Text = item.Text.Translate();
                item.ToolTipText = item.ToolTipText.Translate();

                // Recursion stops at items that are not ToolStripMenuItem or that have no
                // drop-down items. Depth is limited only by how deeply the menu is built.
                if (item is ToolStripMenuItem)
                    ApplyLanguageToToolStripMenuItem(item as ToolStripMenuItem);
            }
        }
        #endregion
    }
    #endregion
}
