/*
 * Builds a zip of every file a game map refers to, starting from the map's global.cfg chosen in
 * the window. Pack_Click takes the map folder from that path and the game root two folders above
 * it, runs FindDependencies and then PackFiles on the thread pool, and writes a text report last.
 * FindDependencies first reads global.cfg ground textures, parklist_p.txt and ailists.cfg into one
 * pair of sets. It then scans every .map file in parallel for scenery object and spline references
 * and follows each one into models, textures, seasonal and low-resolution copies, scripts, sounds,
 * repaints, passenger cabins and vehicle folders. Workers fill private found and missing sets that
 * are merged under one lock, and a shared dictionary lets only one worker expand each object or
 * spline reached from a .map file. Found paths outside the game root are dropped, and each zip
 * entry is named by its path relative to that root.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;

namespace OmsiDependencyPacker
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // InitializeComponent loads the window's XAML and creates the named elements the
            // handlers use, PathBox, StatusText and Progress, so none of them can be touched
            // before this call.
            InitializeComponent();
        }

        /// <summary>
        /// Lets the user pick the map's global.cfg, and the filter lists only files with exactly
        /// that name. ShowDialog returns a nullable bool that is true only when a file was
        /// confirmed, so cancelling or closing the dialog leaves the path box unchanged. Choosing a
        /// file only fills the text box. Nothing is scanned until the pack button is clicked, and a
        /// path typed by hand takes the same route.
        /// </summary>
        private void Browse_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new Microsoft.Win32.OpenFileDialog
            {
                Filter = "OMSI global.cfg|global.cfg"
            };
            if (dlg.ShowDialog() == true)
                PathBox.Text = dlg.FileName;
        }

        /// <summary>
        /// Runs one pack operation from start to finish. As an async void handler it cannot be
        /// awaited by its caller, so every failure after the path check has to be caught inside it.
        /// Each await resumes on the UI thread, which is why Progress and StatusText can be set
        /// between the background steps. The order is fixed: the scan must finish before PackFiles
        /// gets its list, and the report is written from the same two lists after the zip exists.
        /// </summary>
        private async void Pack_Click(object sender, RoutedEventArgs e)
        {
            string cfgPath = PathBox.Text;
            // Only the existence of the file is checked, not its name, so any existing file is
            // accepted and its folder becomes the map folder. On failure the handler returns
            // before the button is disabled, so there is nothing to restore.
            if (!File.Exists(cfgPath))
            {
                StatusText.Text = "Invalid path.";
                return;
            }

            // The button stays disabled until this run ends, so a second click cannot pack into
            // the same zip at the same time. An error from reading, scanning or writing is shown
            // in the status text instead of escaping the handler and closing the application. A
            // map folder with no two parent folders above it is one such error.
            var packButton = (UIElement)sender;
            packButton.IsEnabled = false;
            // Example of the folder steps below: for C:\Game\Maps\Town\global.cfg the map folder
            // is C:\Game\Maps\Town and the root is C:\Game, two GetParent steps up. Every
            // root-relative reference found later is joined onto that root. A global.cfg at a
            // different depth therefore points every such lookup at the wrong folder, and those
            // references end up in the missing list.
            try
            {
                // map folder = .../Maps/<map>
                string mapDir = Path.GetDirectoryName(cfgPath)!;

                // omsi root folder = Maps -> Scenery -> OMSI directory
                string omsiRoot = Directory.GetParent(Directory.GetParent(mapDir)!.FullName)!.FullName;

                // Progress uses three fixed marks: 0 here, 70 after the scan and 100 after
                // packing. Nothing moves the bar while either background task runs, so a long scan
                // shows 0 the whole time.
                Progress.Value = 0;
                // The status text is set before the await so that it is drawn while
                // FindDependencies runs on a pool thread. That method touches no UI element, which
                // is what lets it run off the UI thread.
                StatusText.Text = "Analyzing map files...";

                // Run heavy analysis off the UI thread so the app doesn't appear "frozen".
                (List<string> found, List<string> missing) = await Task.Run(() => FindDependencies(mapDir, omsiRoot));

                Progress.Value = 70;

                // The zip goes into the map folder under a fixed name, so each run replaces the
                // previous archive. PackFiles deletes an existing file of that name before it
                // creates the new one.
                string zipPath = Path.Combine(mapDir, "MapDependencies.zip");
                StatusText.Text = "Packing into ZIP...";

                // PackFiles only reads the found list, so the list returned by the scan is passed
                // over as it is. Any exception it throws, for example for a file that cannot be
                // opened, is rethrown by the await and handled by the catch below.
                await Task.Run(() => PackFiles(found, zipPath, omsiRoot));

                Progress.Value = 100;
                // The ready message is set before the report is written. If CreateReport then
                // fails, the catch replaces the message with the error even though the zip is
                // complete.
                StatusText.Text = $"Ready: {zipPath}";

                // CreateReport runs on the UI thread, not through Task.Run, and writes
                // DependencyReport.txt next to the zip from the same two lists.
                CreateReport(found, missing, mapDir);
            }
            catch (Exception ex)
            {
                // Only the message is shown. A failure inside the parallel scan is thrown by
                // Parallel.ForEach as an AggregateException and the await rethrows that wrapper,
                // so the text shown is the wrapper's message.
                StatusText.Text = $"Error: {ex.Message}";
            }
            finally
            {
                packButton.IsEnabled = true;
            }
        }

        /// <summary>
        /// Returns the sorted found and missing path lists for one map. The seeds come first and
        /// run one after another: ground textures from global.cfg, objects from parklist_p.txt and
        /// vehicles from ailists.cfg. They share one pair of sets, which is merged before any
        /// worker starts. The .map scan then gives each worker its own pair, keeps it for every
        /// file that worker takes, and merges it once when the worker ends. After the loop, found
        /// paths outside the root are removed, and missing loses any path that is also in found.
        /// </summary>
        private (List<string> found, List<string> missing) FindDependencies(string mapDir, string omsiRoot)
        {
            // The two result sets are written only inside MergeInto under mergeLock, and read only
            // after Parallel.ForEach has returned. Case-insensitive comparison makes paths that
            // differ only in letter case a single entry.
            var deps = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var missing = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // Shared by all workers without a lock. TryAdd in the two ThreadSafe wrappers lets
            // exactly one worker expand a given .sco or .sli path. The files that expansion finds
            // go only into that worker's private sets, which is why every per-worker pair must be
            // merged before the results are complete.
            var visitedAssets = new ConcurrentDictionary<string, byte>(StringComparer.OrdinalIgnoreCase);

            // Parallel stuff for performance
            var existsCache = new ConcurrentDictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
            // Caches File.Exists per path for the whole run, so a path repeated across many .map
            // files is checked on disk once. GetOrAdd may call File.Exists more than once when two
            // workers race on a new path, but only one result is kept. Only the direct .map
            // references use this cache; the nested helpers call File.Exists themselves.
            bool CachedExists(string path) => existsCache.GetOrAdd(path, File.Exists);
            // ToArray lists every .map file in the map folder and all its subfolders before the
            // loop starts, so Parallel.ForEach partitions a fixed array. An empty array makes the
            // loop do nothing, and only the seeded results remain.
            var mapFiles = Directory.EnumerateFiles(mapDir, "*.map", SearchOption.AllDirectories).ToArray();

            // Reuse a compiled regex for speed and to avoid re-allocating per line
            var rxMap = new Regex(
                @"(Sceneryobjects[\\/].+?\.sco|Splines[\\/].+?\.sli)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);

            // HashSet makes no promises under concurrent writes, and the localFinally delegate of
            // Parallel.ForEach runs on worker threads that can finish at the same moment. Every
            // union into deps and missing therefore takes this lock.
            var mergeLock = new object();

            // Merges one pair of private sets into the results. It is called once for the seeds
            // and once per worker at the end of the loop, so the lock is taken a few times rather
            // than once per file.
            void MergeInto(HashSet<string> localDepsIn, HashSet<string> localMissingIn)
            {
                lock (mergeLock)
                {
                    deps.UnionWith(localDepsIn);
                    missing.UnionWith(localMissingIn);
                }
            }

            // One pair of sets for the three seed readers below. They run one after another before
            // any worker exists, so they need no lock until MergeInto.
            var localDeps = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var localMissing = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            // ---- Global.cfg explicit ground textures (always include, even if not referenced with extension in .sco) ----
            var globalCfg = Path.Combine(mapDir, "global.cfg");
            // The earlier check was on the path the user chose. This one looks for a file named
            // global.cfg in the map folder itself, and ground textures are skipped when there is
            // none.
            if (File.Exists(globalCfg))
                AddGlobalGroundTextures(globalCfg, omsiRoot, localDeps, localMissing);


            // ---- Parklist.txt explicit .sco dependencies (e.g. parked vehicles) ----
            var parklist = Path.Combine(mapDir, "parklist_p.txt");
            // Only a file named parklist_p.txt in the map folder is read. Each .sco line in it is
            // added and fully expanded on this thread before the parallel scan starts.
            if (File.Exists(parklist))
                AddParklistDependencies(parklist, omsiRoot, localDeps, localMissing);

            // ---- AiLists.cfg explicit vehicle dependencies ----
            var aiLists = Path.Combine(mapDir, "ailists.cfg");
            // AddAiListDependencies builds the ailists.cfg path from the folder it receives and
            // checks for the file again itself, so it is given the map folder rather than the path
            // built above.
            if (File.Exists(aiLists))
                AddAiListDependencies(mapDir, omsiRoot, localDeps, localMissing);

            // The seeded results are merged before the loop, so a seeded .sco is already in deps.
            // The parallel scan does not look at deps, and it may expand the same object again
            // when a .map file references it.
            MergeInto(localDeps, localMissing);

            // ---- Track/Road dependency scan over .map files (parallelized) ----
            Parallel.ForEach(
                mapFiles,
                new ParallelOptions { MaxDegreeOfParallelism = Environment.ProcessorCount },
                () => (deps: new HashSet<string>(StringComparer.OrdinalIgnoreCase),
                    missing: new HashSet<string>(StringComparer.OrdinalIgnoreCase)),
                (file, state, local) =>
                {
                    // Body of the parallel loop. local is the pair created by the localInit
                    // delegate for this worker. It is returned at the end so the same pair carries
                    // over to the next file this worker takes, and the localFinally delegate
                    // merges it once the worker is done. EncodingHelper.ReadAllLinesAuto reads the
                    // whole file into lines, as it does for every text file in this class.
                    string[] lines = EncodingHelper.ReadAllLinesAuto(file);
                    foreach (var line in lines)
                    {
                        // rxMap picks out every Sceneryobjects or Splines path ending in .sco or
                        // .sli anywhere in the line, with either slash after the folder word and
                        // in any letter case. The lazy .+? stops at the first such extension, so
                        // for a line holding Splines\Roads\main.sli 0 12 the match is
                        // Splines\Roads\main.sli. Text in front of the folder word is left out.
                        var matches = rxMap.Matches(line);
                        if (matches.Count == 0)
                            continue;

                        foreach (Match m in matches)
                        {
                            if (!m.Success) continue;

                            // Example: Sceneryobjects/Trees/oak.sco becomes
                            // Sceneryobjects\Trees\oak.sco, and with a root of C:\Game the full
                            // path is C:\Game\Sceneryobjects\Trees\oak.sco. A leading separator
                            // would make Path.Combine treat the second part as rooted and drop the
                            // game root, so it is trimmed first.
                            var relative = m.Groups[1].Value.Replace('/', '\\').Trim().TrimStart('\\');
                            var full = Path.Combine(omsiRoot, relative);

                            // A reference to an absent file is recorded as missing before the
                            // ignore list is checked, so an ignored asset that does not exist
                            // still appears in the report.
                            if (!CachedExists(full))
                            {
                                local.missing.Add(full);
                                continue;
                            }

                            // Skip ignored assets
                            if (IsIgnoredAsset(full))
                                continue;

                            // Avoid expensive repeats
                            if (!local.deps.Add(full))
                                continue;

                            // The Add above returns false for a path this worker has already
                            // handled, which skips a second expansion early. The ThreadSafe
                            // wrappers then stop a path that another worker has already expanded.
                            // The .sco or .sli file itself is still added to this worker's set in
                            // that case, so the union keeps it either way.
                            if (full.EndsWith(".sco", StringComparison.OrdinalIgnoreCase))
                                AddScoDependenciesThreadSafe(full, omsiRoot, local.deps, local.missing, visitedAssets);
                            else if (full.EndsWith(".sli", StringComparison.OrdinalIgnoreCase))
                                AddSliDependenciesThreadSafe(full, omsiRoot, local.deps, local.missing, visitedAssets);
                        }
                    }

                    // Returning the same pair keeps adding to it. A fresh pair here would lose
                    // what this worker gathered from earlier files before the merge.
                    return local;
                },
                local => MergeInto(local.deps, local.missing));

            // Only files below the OMSI root can be stored with game-relative paths
            deps.RemoveWhere(p => !IsInsideRoot(p, omsiRoot));

            // Clean up: anything that we discovered later should not remain in 'missing'
            missing.ExceptWith(deps);

            // Sorting uses the same ordinal, case-insensitive rule as the sets, so the order does
            // not depend on culture. Only deps was filtered by IsInsideRoot, so missing can still
            // hold paths outside the root and the access-error text lines written by
            // AddVehicleFolder.
            return (deps.OrderBy(x => x, StringComparer.OrdinalIgnoreCase).ToList(),
                missing.OrderBy(x => x, StringComparer.OrdinalIgnoreCase).ToList());
        }

        /// <summary>
        /// Tells whether path lies at or below root once both are absolute. With root C:\Game:
        /// C:\Game\Texture\a.bmp gives Texture\a.bmp and is inside. C:\Other\a.bmp gives
        /// ..\Other\a.bmp and is outside. D:\a.bmp on another drive comes back rooted as D:\a.bmp
        /// and is outside. The root itself gives . and counts as inside. A folder named ..x gives
        /// ..x\a.bmp, which passes every .. test and stays inside.
        /// </summary>
        private static bool IsInsideRoot(string path, string root)
        {
            // GetFullPath on both sides resolves . and .. segments first, so
            // C:\Game\Texture\..\..\x is judged as C:\x rather than by its text.
            var relative = Path.GetRelativePath(Path.GetFullPath(root), Path.GetFullPath(path));
            return !Path.IsPathRooted(relative) &&
                   relative != ".." &&
                   !relative.StartsWith(".." + Path.DirectorySeparatorChar, StringComparison.Ordinal) &&
                   !relative.StartsWith(".." + Path.AltDirectorySeparatorChar, StringComparison.Ordinal);
        }

        /// <summary>
        /// Entry point used by the .map scan for scenery objects. TryAdd succeeds only for the
        /// first caller with a given path across all workers, so one worker expands the file and
        /// every later caller returns at once. Recursion inside AddScoDependencies, such as into
        /// passenger cabin objects, calls AddScoDependencies directly and does not go through this
        /// check.
        /// </summary>
        private void AddScoDependenciesThreadSafe(
            string sco,
            string root,
            HashSet<string> deps,
            HashSet<string> missing,
            ConcurrentDictionary<string, byte> visited)
        {
            // Prevent repeated recursion/scan of the same .sco by different threads.
            if (!visited.TryAdd(sco, 0))
                return;

            AddScoDependencies(sco, root, deps, missing);
        }

        /// <summary>
        /// Applies the same one-expansion rule to splines and shares the visited dictionary with
        /// the .sco wrapper. The keys are full paths with their extensions, so a spline and an
        /// object never share a key.
        /// </summary>
        private void AddSliDependenciesThreadSafe(
            string sli,
            string root,
            HashSet<string> deps,
            HashSet<string> missing,
            ConcurrentDictionary<string, byte> visited)
        {
            // Prevent repeated recursion/scan of the same .sli by different threads.
            if (!visited.TryAdd(sli, 0))
                return;

            AddSliDependencies(sli, root, deps, missing);
        }

        /// <summary>
        /// Decides whether a path falls under an IgnoredAssets entry. The input is made absolute,
        /// switched to backslashes, stripped of trailing separators and lowercased. Each entry gets
        /// the same treatment except GetFullPath, so entries stay relative and are matched against
        /// the tail or the inside of the full path. Example:
        /// C:\Game\Sceneryobjects\Generic\bus_stop.sco becomes
        /// c:\game\sceneryobjects\generic\bus_stop.sco, which ends with
        /// \sceneryobjects\generic\bus_stop.sco and so is ignored.
        /// </summary>
        private bool IsIgnoredAsset(string fullPathOrDir)
        {
            // An empty or blank input is never ignored.
            if (string.IsNullOrWhiteSpace(fullPathOrDir))
                return false;

            string normalized;
            // GetFullPath throws on some malformed paths, for example ones holding illegal
            // characters. The catch then keeps the raw text and applies the same separator,
            // trimming and case rules to it.
            try
            {
                normalized = Path.GetFullPath(fullPathOrDir).Replace('/', '\\').TrimEnd('\\').ToLowerInvariant();
            }
            catch
            {
                normalized = fullPathOrDir.Replace('/', '\\').TrimEnd('\\').ToLowerInvariant();
            }

            // Every call walks the whole list and normalizes each entry again. The scan calls this
            // for each referenced file, so the cost grows with both the list length and the number
            // of references.
            foreach (var entry in IgnoredAssets)
            {
                if (string.IsNullOrWhiteSpace(entry))
                    continue;

                var ignored = entry.Replace('/', '\\').Trim().TrimEnd('\\').ToLowerInvariant();

                // The entry's own text decides which rule applies, not the disk: Path.HasExtension
                // looks only for a dot suffix in the last segment. An entry with an extension is a
                // file and must match the end of the path. An entry without one is a folder.
                if (Path.HasExtension(ignored))
                {
                    // File entry: match by path suffix
                    if (normalized.EndsWith("\\" + ignored) || normalized.EndsWith(ignored))
                        return true;
                }
                else
                {
                    // Directory entry: match the folder itself or anything below it
                    int index = normalized.IndexOf(ignored, StringComparison.OrdinalIgnoreCase);
                    // Folder entries are matched by position. IndexOf finds the first place the
                    // entry text occurs anywhere in the path, and only that occurrence is tested.
                    if (index < 0)
                        continue;

                    int end = index + ignored.Length;
                    // The occurrence must end at the end of the path or just before a backslash.
                    // With the entry vehicles\bus, both c:\game\vehicles\bus and
                    // c:\game\vehicles\bus\a.cfg match. c:\game\vehicles\bus2\a.cfg does not,
                    // because the character after the entry is 2.
                    if (end == normalized.Length || normalized[end] == '\\')
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Expands one scenery object file into the files it needs. A line-by-line pass tracks
        /// whether it is inside a mesh section or a material section. Mesh lines ending in .o3d or
        /// .x name model files, and the textures inside those models are resolved against the
        /// object's texture subfolder. Lines in material sections are searched for image names.
        /// Five more helpers then read the same file again, and results go only into the sets
        /// passed in, which during the parallel scan are one worker's private pair.
        /// </summary>
        private void AddScoDependencies(string scoFullPath, string omsiRoot, HashSet<string> deps, HashSet<string> missing)
        {
            // The null-forgiving operator is used because GetDirectoryName returns null only for a
            // root or empty path, and a .sco file path is neither.
            string scoDir = Path.GetDirectoryName(scoFullPath)!;
            string[] lines = EncodingHelper.ReadAllLinesAuto(scoFullPath);
            // These two flags are the only state of the pass. After any header line at most one of
            // them is true, and blank or comment lines leave both unchanged.
            bool inMesh = false;
            bool inMatl = false;

            foreach (var raw in lines)
            {
                var line = raw.Trim();
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith("//"))
                    continue;

                // StartsWith means any header beginning with [mesh] switches to mesh mode. The
                // continue keeps the header itself from being read as a file name.
                if (line.StartsWith("[mesh]", StringComparison.OrdinalIgnoreCase))
                {
                    inMesh = true;
                    inMatl = false;
                    continue;
                }

                if (line.StartsWith("[matl]", StringComparison.OrdinalIgnoreCase))
                {
                    inMesh = false;
                    inMatl = true;
                    continue;
                }

                // Any other bracketed line turns both modes off. Material variant headers such as
                // [matl_envmap] also land here, because they do not start with [matl], and
                // matlSections switches material mode back on for them further down.
                if (line.StartsWith("[", StringComparison.OrdinalIgnoreCase))
                {
                    inMesh = false;
                    inMatl = false;
                }

                // ---- Mesh files (.o3d / .x) and the textures they reference ----
                if (inMesh && (line.EndsWith(".o3d", StringComparison.OrdinalIgnoreCase) ||
                               line.EndsWith(".x", StringComparison.OrdinalIgnoreCase)))
                {
                    // Example: for C:\Game\Sceneryobjects\Pack\lamp.sco and the mesh line
                    // lamp.o3d, the model is looked for first as
                    // C:\Game\Sceneryobjects\Pack\model\lamp.o3d and then as
                    // C:\Game\Sceneryobjects\Pack\lamp.o3d. A line with a subfolder, such as
                    // sub/lamp.o3d, keeps that subfolder in both attempts.
                    var relative = line.Replace("/", "\\");
                    var modelPath = Path.Combine(scoDir, "model", relative);
                    if (!File.Exists(modelPath))
                        modelPath = Path.Combine(scoDir, relative);

                    // Only an existing model is opened for textures. When neither place has it,
                    // the path reported as missing is the model-subfolder form, even though both
                    // places were tried.
                    if (File.Exists(modelPath))
                    {
                        deps.Add(modelPath);
                        // Model textures are always resolved against the object's texture
                        // subfolder, whichever of the two folders held the model.
                        var textureDir = Path.Combine(scoDir, "texture");

                        if (modelPath.EndsWith(".o3d", StringComparison.OrdinalIgnoreCase))
                        {
                            // O3DTextures and XTextures receive the model path and return texture
                            // names. Each name then goes through AddResolvedTexture, which tries
                            // the candidate folders and adds the variants and config files.
                            foreach (var tex in O3DTextures.Extract(modelPath))
                                AddResolvedTexture(tex, textureDir, omsiRoot, deps, missing);
                        }
                        else if (modelPath.EndsWith(".x", StringComparison.OrdinalIgnoreCase))
                        {
                            foreach (var tex in XTextures.Extract(modelPath))
                                AddResolvedTexture(tex, textureDir, omsiRoot, deps, missing);
                        }
                    }
                    else
                    {
                        missing.Add(Path.Combine(scoDir, "model", relative));
                    }
                }

                // This test comes after the mesh block, so a variant header like [matl_lightmap],
                // already turned off by the generic header test, switches material mode on again.
                // The continue keeps the header out of the texture search.
                if (matlSections.Contains(line))
                {
                    inMatl = true;
                    continue;
                }

                // ---- Textures named inside material sections ----
                if (inMatl && !line.StartsWith("[", StringComparison.OrdinalIgnoreCase))
                {
                    // Every non-header line inside a material section is searched, so numeric
                    // parameter lines simply produce no match. RxTextureRef accepts only letters,
                    // digits, underscore, slashes, dot, dash and whitespace before the extension.
                    // For tex/Wall 01.dds the whole text matches, while a name holding any other
                    // character is matched only from the position after that character.
                    foreach (Match m in RxTextureRef.Matches(line))
                    {
                        // The match is trimmed and switched to backslashes, and the candidates for
                        // it are built from the object's texture subfolder.
                        var texRef = m.Groups[1].Value.Trim().Replace("/", "\\");
                        var textureDir = Path.Combine(scoDir, "texture");

                        // Each candidate is judged on its own. Existing ones are added with their
                        // variants and every absent one goes to missing, so a texture found in one
                        // folder can still leave its other candidate paths in the missing list.
                        foreach (var candidate in ResolveTextureCandidates(texRef, textureDir, omsiRoot))
                        {
                            if (File.Exists(candidate))
                            {
                                deps.Add(candidate);
                                // The follow-up helpers run only for a file that exists. They add
                                // seasonal copies with the same file name, then the .cfg and .surf
                                // files beside it, then a _#low copy in the same folder.
                                AddSeasonalVariants(candidate, textureDir, omsiRoot, deps);
                                AddTextureConfigs(candidate, deps);
                                AddLowResTextureVariant(candidate, deps);
                            }
                            else
                            {
                                missing.Add(candidate);
                            }
                        }
                    }
                }
                else if (line.StartsWith("[", StringComparison.OrdinalIgnoreCase))
                {
                    inMatl = false;
                }
            }

            // Each of these helpers reads the .sco file from disk again. They do not depend on the
            // pass above, except that AddVehicleFolder, reached through the ailists.cfg helper,
            // looks at what deps already holds.
            AddPassengerCabinDependency(scoFullPath, omsiRoot, deps, missing);
            AddRepaintDependencies(scoFullPath, omsiRoot, deps, missing);
            AddScoScriptDependencies(scoFullPath, omsiRoot, deps, missing);
            AddScoSoundDependencies(scoFullPath, omsiRoot, deps, missing);
            // This helper looks for an ailists.cfg in the folder it is given, here the .sco's own
            // folder.
            AddAiListDependencies(scoDir, omsiRoot, deps, missing);
        }

        /// <summary>
        /// Follows the [passengercabin] section of an object file. The first usable line after the
        /// header is a path relative to the game root, and once one entry has been handled the
        /// section is closed, so later lines are not read. A line that names a missing or ignored
        /// file does not close the section, so the next line is tried. A .sco entry is expanded by
        /// calling AddScoDependencies directly.
        /// </summary>
        private void AddPassengerCabinDependency(string scoFullPath, string omsiRoot, HashSet<string> deps, HashSet<string> missing)
        {
            string[] lines = EncodingHelper.ReadAllLinesAuto(scoFullPath);
            bool inCabin = false;

            foreach (var raw in lines)
            {
                var line = raw.Trim();
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith("//"))
                    continue;

                if (line.StartsWith("[passengercabin]", StringComparison.OrdinalIgnoreCase))
                {
                    inCabin = true;
                    continue;
                }

                if (!inCabin)
                    continue;

                if (line.StartsWith("[", StringComparison.OrdinalIgnoreCase))
                {
                    inCabin = false;
                    continue;
                }

                // Example: the line Vehicles/Cabin/cabin.cfg becomes
                // C:\Game\Vehicles\Cabin\cabin.cfg with root C:\Game. Unlike mesh lines, the path
                // starts from the root, not from the object's folder.
                var relative = line.Replace("/", "\\").Trim();
                var full = Path.Combine(omsiRoot, relative);

                if (!File.Exists(full))
                {
                    missing.Add(full);
                    continue;
                }

                if (IsIgnoredAsset(full))
                    continue;

                deps.Add(full);

                // A cabin that is itself an object file is expanded in full into the same sets, on
                // the current thread, without the visited check.
                if (full.EndsWith(".sco", StringComparison.OrdinalIgnoreCase))
                    AddScoDependencies(full, omsiRoot, deps, missing);
                else if (full.EndsWith(".cfg", StringComparison.OrdinalIgnoreCase) ||
                         full.EndsWith(".txt", StringComparison.OrdinalIgnoreCase) ||
                         full.EndsWith(".osc", StringComparison.OrdinalIgnoreCase))
                    deps.Add(full);

                inCabin = false;
            }
        }

        /// <summary>
        /// Reads the script-style sections [script], [varnamelist], [constfile] and
        /// [stringvarnamelist] of an object file. Each header is followed by a count and then that
        /// many path lines, with blank and comment lines skipped throughout. Example: [script], 2,
        /// script\main.osc, script\vars.txt gives two entries, each tried first relative to the
        /// object's folder and then relative to the game root. The outer index is moved past the
        /// entries it used, so those lines are not examined again as headers.
        /// </summary>
        private void AddScoScriptDependencies(string scoFullPath, string omsiRoot, HashSet<string> deps, HashSet<string> missing)
        {
            string scoDir = Path.GetDirectoryName(scoFullPath)!;
            string[] lines = EncodingHelper.ReadAllLinesAuto(scoFullPath);

            for (int i = 0; i < lines.Length; i++)
            {
                var line = lines[i].Trim();
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith("//"))
                    continue;

                if (!IsScriptSection(line))
                    continue;

                // The section header is followed by the number of entries, then the entries themselves.
                int countIndex = FindNextContentLine(lines, i + 1);
                // A header with no content line after it can only be at the end of the file, so
                // the scan stops there.
                if (countIndex < 0)
                    return;

                // A count line that is not a whole number, or is zero or negative, is stepped over
                // and the search for headers resumes after it. The lines that follow are then
                // treated as ordinary lines.
                if (!int.TryParse(lines[countIndex].Trim(), out int count) || count <= 0)
                {
                    i = countIndex;
                    continue;
                }

                int next = countIndex + 1;
                for (int n = 0; n < count; n++)
                {
                    // When the file ends before count entries have been read, the loop stops early
                    // and the outer scan resumes after the last entry taken.
                    int entryIndex = FindNextContentLine(lines, next);
                    if (entryIndex < 0)
                        break;

                    var relative = lines[entryIndex].Trim().Replace("/", "\\").TrimStart('\\');
                    // GetFullPath collapses .. segments, so ..\shared\common.osc beside
                    // C:\Game\Sceneryobjects\Pack\a.sco resolves to
                    // C:\Game\Sceneryobjects\shared\common.osc.
                    var full = Path.GetFullPath(Path.Combine(scoDir, relative));

                    // The root is tried only when the folder-relative file is absent, and it
                    // replaces that path only when the root file exists. A file absent in both
                    // places is reported under its folder-relative path.
                    if (!File.Exists(full))
                    {
                        var fromRoot = Path.GetFullPath(Path.Combine(omsiRoot, relative));
                        if (File.Exists(fromRoot))
                            full = fromRoot;
                    }

                    if (File.Exists(full))
                    {
                        // An existing file that is on the ignore list is neither added nor counted
                        // as missing.
                        if (!IsIgnoredAsset(full))
                            deps.Add(full);
                    }
                    else
                    {
                        missing.Add(full);
                    }

                    next = entryIndex + 1;
                }

                // next points at the line after the last entry, so the loop's own increment lands
                // exactly there.
                i = next - 1;
            }
        }

        /// <summary>
        /// Reads [sound] sections of an object file. The header must match exactly, and the first
        /// path line after it names a sound configuration relative to the object's folder. The
        /// section then closes whether or not that file exists, so only one line per header is
        /// used. An existing configuration is parsed by AddSoundCfgDependencies even when it is on
        /// the ignore list.
        /// </summary>
        private void AddScoSoundDependencies(string scoFullPath, string omsiRoot, HashSet<string> deps, HashSet<string> missing)
        {
            string scoDir = Path.GetDirectoryName(scoFullPath)!;
            string[] lines = EncodingHelper.ReadAllLinesAuto(scoFullPath);
            bool inSound = false;

            foreach (var raw in lines)
            {
                var line = raw.Trim();
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith("//"))
                    continue;

                if (line.Equals("[sound]", StringComparison.OrdinalIgnoreCase))
                {
                    inSound = true;
                    continue;
                }

                if (!inSound)
                    continue;

                if (line.StartsWith("[", StringComparison.OrdinalIgnoreCase))
                {
                    inSound = false;
                    continue;
                }

                var relative = line.Replace("/", "\\").Trim().TrimStart('\\');
                // Example: sound\engine.cfg beside C:\Game\Sceneryobjects\Pack\a.sco becomes
                // C:\Game\Sceneryobjects\Pack\sound\engine.cfg.
                var full = Path.GetFullPath(Path.Combine(scoDir, relative));

                if (!File.Exists(full))
                {
                    missing.Add(full);
                    inSound = false;
                    continue;
                }

                if (!IsIgnoredAsset(full))
                    deps.Add(full);

                AddSoundCfgDependencies(full, deps, missing);
                inSound = false;
            }
        }

        /// <summary>
        /// Parses a sound configuration for .wav files. After each [sound] or [loopsound] header,
        /// the next content line is taken as the file, relative to the configuration's own folder.
        /// Example: in C:\Game\Sceneryobjects\Pack\sound\engine.cfg, a [loopsound] block whose
        /// first line is idle.wav yields C:\Game\Sceneryobjects\Pack\sound\idle.wav. A first line
        /// that does not end in .wav is skipped without being reported, and the index jumps to it
        /// so the scan resumes on the next line.
        /// </summary>
        private void AddSoundCfgDependencies(string cfgFullPath, HashSet<string> deps, HashSet<string> missing)
        {
            // Returns at once for a blank path or one that does not exist, so callers need not
            // check before calling.
            if (string.IsNullOrWhiteSpace(cfgFullPath) || !File.Exists(cfgFullPath))
                return;

            string cfgDir = Path.GetDirectoryName(cfgFullPath)!;
            string[] lines = EncodingHelper.ReadAllLinesAuto(cfgFullPath);

            for (int i = 0; i < lines.Length; i++)
            {
                var line = lines[i].Trim();
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith("//"))
                    continue;

                if (!IsSoundSection(line))
                    continue;

                int fileIndex = FindNextSoundLine(lines, i + 1);
                // A header at the very end of the file has no file line after it, so the scan
                // stops.
                if (fileIndex < 0)
                    return;

                var relative = lines[fileIndex].Trim().Replace("/", "\\").Trim().TrimStart('\\');
                if (IsWavFile(relative))
                {
                    var full = Path.GetFullPath(Path.Combine(cfgDir, relative));
                    if (File.Exists(full))
                    {
                        if (!IsIgnoredAsset(full))
                            deps.Add(full);
                    }
                    else
                    {
                        missing.Add(full);
                    }
                }

                i = fileIndex;
            }
        }

        /// <summary>
        /// Collects repaint textures for an object in two passes. The first pass reads the object
        /// file. While the [CTC] state is on, each line containing a backslash sets the repaint
        /// folder relative to the object's folder, and the last such line wins. Each [CTCTexture]
        /// header records the texture name found on the next line. The second pass reads every .cti
        /// file under that folder and adds the image files listed in [item] blocks after a recorded
        /// texture name, resolved against the repaint folder.
        /// </summary>
        private void AddRepaintDependencies(string scoFullPath, string omsiRoot, HashSet<string> deps, HashSet<string> missing)
        {
            string[] lines = EncodingHelper.ReadAllLinesAuto(scoFullPath);
            bool inCtc = false;
            string repaintDir = "";
            var ctcTextures = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

            for (int i = 0; i < lines.Length; i++)
            {
                var line = lines[i].Trim();
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith("//"))
                    continue;

                if (line.StartsWith("[CTC]", StringComparison.OrdinalIgnoreCase))
                {
                    inCtc = true;
                    continue;
                }

                // Every header except [CTCTexture] ends the [CTC] state. A [CTCTexture] block
                // placed right after [CTC] is therefore still inside that state, and a backslash
                // line within it also counts as a folder line.
                if (line.StartsWith("[", StringComparison.OrdinalIgnoreCase) &&
                    !line.StartsWith("[CTCTexture]", StringComparison.OrdinalIgnoreCase))
                    inCtc = false;

                // The [CTC] section names the repaint folder relative to the .sco
                if (inCtc && line.Contains("\\"))
                {
                    var relative = line.Replace("/", "\\").Trim();
                    // Example: the line Repaint\City under C:\Game\Sceneryobjects\Pack\bus.sco
                    // gives C:\Game\Sceneryobjects\Pack\Repaint\City. The path is not made
                    // absolute, so any .. segments stay in the text.
                    repaintDir = Path.Combine(Path.GetDirectoryName(scoFullPath)!, relative);
                }

                // The two lines after the header are taken as they stand, without skipping blanks
                // or comments: the first is the name and the second the file. The bound check
                // keeps a header near the end of the file from reading past the array. The .cti
                // pass matches lines against the recorded names.
                if (line.StartsWith("[CTCTexture]", StringComparison.OrdinalIgnoreCase) && i + 2 < lines.Length)
                {
                    var textureName = lines[i + 1].Trim();
                    var textureFile = lines[i + 2].Trim();
                    if (!ctcTextures.ContainsKey(textureName))
                        ctcTextures[textureName] = new List<string>();
                    ctcTextures[textureName].Add(textureFile);
                }
            }

            // Without a folder line, or when the folder does not exist, there are no .cti files to
            // read and the method ends.
            if (string.IsNullOrWhiteSpace(repaintDir) || !Directory.Exists(repaintDir))
                return;

            // Every .cti file below the repaint folder is read, at any subfolder depth, and each
            // starts with fresh item state.
            foreach (var ctiFile in Directory.EnumerateFiles(repaintDir, "*.cti", SearchOption.AllDirectories))
            {
                string[] ctiLines = EncodingHelper.ReadAllLinesAuto(ctiFile);
                bool inItem = false;
                string currentTexture = "";

                foreach (var raw in ctiLines)
                {
                    var line = raw.Trim();
                    if (string.IsNullOrWhiteSpace(line) || line.StartsWith("//"))
                        continue;

                    // Each [item] header opens a block and forgets the texture name of the
                    // previous block.
                    if (line.StartsWith("[item]", StringComparison.OrdinalIgnoreCase))
                    {
                        inItem = true;
                        currentTexture = "";
                        continue;
                    }

                    if (!inItem)
                        continue;

                    // Plain numbers inside a block are skipped, so they can neither set a name nor
                    // be read as a file.
                    if (Regex.IsMatch(line, @"^\d+$"))
                        continue;

                    // A line equal to a recorded [CTCTexture] name, ignoring case, becomes the
                    // current name. Later image lines in the block belong to it.
                    if (ctcTextures.ContainsKey(line))
                    {
                        currentTexture = line;
                        continue;
                    }

                    // An image line counts only after a name has been set in this block, and only
                    // with one of these five extensions.
                    if (!string.IsNullOrWhiteSpace(currentTexture) &&
                        (line.EndsWith(".bmp", StringComparison.OrdinalIgnoreCase) ||
                         line.EndsWith(".dds", StringComparison.OrdinalIgnoreCase) ||
                         line.EndsWith(".tga", StringComparison.OrdinalIgnoreCase) ||
                         line.EndsWith(".png", StringComparison.OrdinalIgnoreCase) ||
                         line.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase)))
                    {
                        // The image path is joined to the repaint folder, not to the .cti file's
                        // own folder, so a .cti in a subfolder still names files from the repaint
                        // folder. Seasonal copies are then looked for in the image's own folder.
                        var full = Path.Combine(repaintDir, line.Replace("/", "\\"));
                        if (File.Exists(full))
                        {
                            deps.Add(full);
                            AddTextureConfigs(full, deps);
                            AddLowResTextureVariant(full, deps);
                            AddSeasonalVariants(full, Path.GetDirectoryName(full)!, omsiRoot, deps);
                        }
                        else
                        {
                            missing.Add(full);
                        }
                    }

                    // Any other header closes the block. This test comes after the image test, and
                    // a header never ends in an image extension, so it is never taken as an image.
                    if (line.StartsWith("[", StringComparison.OrdinalIgnoreCase))
                        inItem = false;
                }
            }
        }

        /// <summary>
        /// Expands one spline file. Lines inside [matl] or [texture] sections, and any line
        /// anywhere that starts with Texture, are searched for image names. Those names are
        /// resolved against the spline's texture subfolder with the same candidate, variant and
        /// config steps as object materials. Unlike object files, no models, scripts, sounds or
        /// other sections are read.
        /// </summary>
        private void AddSliDependencies(string sliFullPath, string omsiRoot, HashSet<string> deps, HashSet<string> missing)
        {
            string sliDir = Path.GetDirectoryName(sliFullPath)!;
            string[] lines = EncodingHelper.ReadAllLinesAuto(sliFullPath);
            bool inMatl = false;
            string textureDir = Path.Combine(sliDir, "texture");

            foreach (var raw in lines)
            {
                var line = raw.Trim();
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith("//"))
                    continue;

                // StartsWith on [matl] does not match [matl_envmap] and similar headers, so those
                // variant headers end texture mode at the next test instead of starting it.
                if (line.StartsWith("[matl]", StringComparison.OrdinalIgnoreCase) ||
                    line.StartsWith("[texture]", StringComparison.OrdinalIgnoreCase))
                {
                    inMatl = true;
                    continue;
                }

                if (line.StartsWith("[", StringComparison.OrdinalIgnoreCase))
                    inMatl = false;

                // Outside a texture section a line is still searched when it begins with Texture,
                // so a line such as Texture\road.bmp counts on its own.
                if (!inMatl && !line.StartsWith("Texture", StringComparison.OrdinalIgnoreCase))
                    continue;

                foreach (Match m in RxTextureRef.Matches(line))
                {
                    var texRef = m.Groups[1].Value.Trim().Replace("/", "\\");

                    // textureDir is the spline's texture subfolder, which IsTextureDirectory
                    // accepts. A plain name is therefore tried there as given and by its bare file
                    // name, and a name starting with Texture\ is joined to the spline's own
                    // folder.
                    foreach (var candidate in ResolveTextureCandidates(texRef, textureDir, omsiRoot))
                    {
                        if (File.Exists(candidate))
                        {
                            deps.Add(candidate);
                            AddSeasonalVariants(candidate, textureDir, omsiRoot, deps);
                            AddTextureConfigs(candidate, deps);
                            AddLowResTextureVariant(candidate, deps);
                        }
                        else
                        {
                            missing.Add(candidate);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads ailists.cfg in the given folder, which is the map folder for the seed and each
        /// object's own folder when called from AddScoDependencies. A line is used only when its
        /// trimmed text begins with Vehicles\ or Trains\ and contains a .bus, .ovh or .zug file;
        /// the match ends at that extension, so any count after it is left out. A .zug file is
        /// added and the vehicles it lists are followed. For a .bus or .ovh file the whole folder
        /// holding it is packed.
        /// </summary>
        private void AddAiListDependencies(string folder, string omsiRoot, HashSet<string> deps, HashSet<string> missing)
        {
            var aiListPath = Path.Combine(folder, "ailists.cfg");
            if (!File.Exists(aiListPath))
                return;

            string[] lines = EncodingHelper.ReadAllLinesAuto(aiListPath);
            foreach (var raw in lines)
            {
                var line = raw.Trim();
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith("//"))
                    continue;

                var match = RxAiVehiclePath.Match(line);
                if (!match.Success)
                    continue;

                var relative = match.Value.Replace("/", "\\").Trim();
                var full = Path.Combine(omsiRoot, relative);

                // The second attempt strips trailing spaces or tabs followed by digits from the
                // matched text. With RxTrailingNumber, Vehicles\A\a.bus 3 would become
                // Vehicles\A\a.bus.
                if (!File.Exists(full))
                {
                    var withoutNumber = RxTrailingNumber.Replace(relative, "");
                    full = Path.Combine(omsiRoot, withoutNumber);
                }

                // When both attempts fail, the path from the second attempt is the one reported.
                if (!File.Exists(full))
                {
                    missing.Add(full);
                }
                else if (full.EndsWith(".zug", StringComparison.OrdinalIgnoreCase))
                {
                    deps.Add(full);
                    AddZugVehicles(full, omsiRoot, deps, missing);
                }
                else if (full.EndsWith(".bus", StringComparison.OrdinalIgnoreCase) ||
                         full.EndsWith(".ovh", StringComparison.OrdinalIgnoreCase))
                {
                    // The .bus or .ovh file is not added on its own. AddVehicleFolder adds it
                    // together with the rest of its folder.
                    AddVehicleFolder(Path.GetDirectoryName(full)!, deps, missing);
                }
            }
        }

        /// <summary>
        /// Follows a .zug file. Every line whose trimmed text starts with Vehicles\ and holds a
        /// .bus or .ovh path is resolved from the game root with the same trailing-number retry,
        /// and the folder holding each vehicle file is packed. Trains\ lines are not matched here,
        /// and a missing vehicle is reported without stopping the loop.
        /// </summary>
        private void AddZugVehicles(string zugPath, string omsiRoot, HashSet<string> deps, HashSet<string> missing)
        {
            string[] lines = EncodingHelper.ReadAllLinesAuto(zugPath);
            foreach (var raw in lines)
            {
                var line = raw.Trim();
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith("//"))
                    continue;

                var match = RxZugVehiclePath.Match(line);
                if (!match.Success)
                    continue;

                var relative = match.Value.Replace("/", "\\").Trim();
                var full = Path.Combine(omsiRoot, relative);

                if (!File.Exists(full))
                {
                    var withoutNumber = RxTrailingNumber.Replace(relative, "");
                    full = Path.Combine(omsiRoot, withoutNumber);
                }

                if (!File.Exists(full))
                {
                    missing.Add(full);
                    continue;
                }

                AddVehicleFolder(Path.GetDirectoryName(full)!, deps, missing);
            }
        }

        // Packs the whole vehicle folder unless something from it is already included.
        private void AddVehicleFolder(string vehicleDir, HashSet<string> deps, HashSet<string> missing)
        {
            // A folder is skipped when any path already in deps lies inside it. The folder text is
            // followed by a backslash, so deps holding "...\Vehicles\Bus_A2\x" does not stop
            // "...\Vehicles\Bus_A" from being added.
            var folderPrefix = vehicleDir + "\\";
            if (deps.Any(p => p.StartsWith(folderPrefix, StringComparison.OrdinalIgnoreCase)))
                return;

            try
            {
                // The folder is listed recursively and every file not on the ignore list is added.
                // If IgnoredAssets holds a folder entry for this vehicle, every file in it is
                // skipped.
                foreach (var file in Directory.EnumerateFiles(vehicleDir, "*", SearchOption.AllDirectories))
                {
                    if (!IsIgnoredAsset(file))
                        deps.Add(file);
                }
            }
            catch (Exception ex)
            {
                // A failure while listing the folder, such as a folder that cannot be read, is
                // written to missing as a text line with the folder and the exception message, not
                // as a path. Files added before the failure stay in deps.
                missing.Add($"[BŁĄD DOSTĘPU] {vehicleDir} ({ex.Message})");
            }
        }

        /// <summary>
        /// Reads parklist_p.txt. Every line ending in .sco is a path relative to the game root.
        /// Existing objects that are not ignored are added and expanded at once with
        /// AddScoDependencies, in file order. Other lines, such as numbers, are skipped.
        /// </summary>
        private void AddParklistDependencies(string parklistPath, string omsiRoot, HashSet<string> deps, HashSet<string> missing)
        {
            string[] lines = EncodingHelper.ReadAllLinesAuto(parklistPath);
            foreach (var raw in lines)
            {
                var line = raw.Trim();
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith("//"))
                    continue;

                if (!line.EndsWith(".sco", StringComparison.OrdinalIgnoreCase))
                    continue;

                var full = Path.Combine(omsiRoot, line.Replace("/", "\\"));
                if (!File.Exists(full))
                {
                    missing.Add(full);
                    continue;
                }

                if (IsIgnoredAsset(full))
                    continue;

                deps.Add(full);
                AddScoDependencies(full, omsiRoot, deps, missing);
            }
        }

        private void AddGlobalGroundTextures(string globalPath, string omsiRoot, HashSet<string> deps, HashSet<string> missing)
        {
            string[] lines = EncodingHelper.ReadAllLinesAuto(globalPath);
            bool inGroundTex = false;
            int lineInSection = 0;

            foreach (var raw in lines)
            {
                var line = raw.Trim();
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith("//"))
                    continue;

                if (line.StartsWith("[groundtex]", StringComparison.OrdinalIgnoreCase))
                {
                    inGroundTex = true;
                    lineInSection = 0;
                    continue;
                }

                if (!inGroundTex)
                    continue;

                lineInSection++;

                // The first two lines of a [groundtex] block are the texture files
                if ((lineInSection == 1 || lineInSection == 2) &&
                    (line.Contains(".bmp", StringComparison.OrdinalIgnoreCase) ||
                     line.Contains(".dds", StringComparison.OrdinalIgnoreCase) ||
                     line.Contains(".jpg", StringComparison.OrdinalIgnoreCase) ||
                     line.Contains(".png", StringComparison.OrdinalIgnoreCase) ||
                     line.Contains(".tga", StringComparison.OrdinalIgnoreCase)))
                {
                    // The whole trimmed line is joined to the root. Seasonal copies are looked for
                    // under the texture's own folder and under the root's Texture folder; no _#low
                    // copy is looked for here.
                    var full = Path.Combine(omsiRoot, line.Replace("/", "\\").Trim());
                    if (File.Exists(full))
                    {
                        deps.Add(full);
                        AddSeasonalVariants(full, Path.GetDirectoryName(full)!, omsiRoot, deps);
                        AddTextureConfigs(full, deps);
                    }
                    else
                    {
                        missing.Add(full);
                    }
                }

                if (lineInSection >= 6)
                    inGroundTex = false;
            }
        }

        /// <summary>
        /// Handles one texture name taken from a model file. It uses the same candidate list as
        /// material lines, so every candidate path that does not exist is reported as missing.
        /// </summary>
        private void AddResolvedTexture(string texRef, string scoTextureDir, string omsiRoot, HashSet<string> deps, HashSet<string> missing)
        {
            if (string.IsNullOrWhiteSpace(texRef))
                return;

            foreach (var candidate in ResolveTextureCandidates(texRef, scoTextureDir, omsiRoot))
            {
                if (File.Exists(candidate))
                {
                    deps.Add(candidate);
                    AddSeasonalVariants(candidate, scoTextureDir, omsiRoot, deps);
                    AddTextureConfigs(candidate, deps);
                    AddLowResTextureVariant(candidate, deps);
                }
                else
                {
                    missing.Add(candidate);
                }
            }
        }

        /// <summary>
        /// Builds the places a texture name may live and returns each distinct full path once. A
        /// name that already starts with "Texture\" is taken only relative to the source folder, or
        /// to its parent when the source folder is itself named "Texture".
        /// When the source folder is itself named "Texture", the name and its bare file name are
        /// tried there. Otherwise the folder itself is tried, and then its "texture" subfolder with
        /// the full name and with the bare file name.
        /// </summary>
        private IEnumerable<string> ResolveTextureCandidates(string texRef, string sourceDir, string omsiRoot)
        {
            // Names are switched to backslashes and stripped of leading separators before any
            // join, because a leading backslash would make Path.Combine discard sourceDir.
            // fileName drops any folders the name carries and is used for the bare-name
            // candidates.
            var name = texRef.Replace('/', '\\').Trim().TrimStart('\\');
            var fileName = Path.GetFileName(name);
            var candidates = new List<string>();

            // Example with sourceDir C:\Game\Sceneryobjects\Pack\texture and name Texture\a.bmp:
            // the folder is named texture, so the join starts at C:\Game\Sceneryobjects\Pack and
            // gives C:\Game\Sceneryobjects\Pack\Texture\a.bmp.
            if (name.StartsWith("Texture\\", StringComparison.OrdinalIgnoreCase))
            {
                // A source folder that is itself the texture folder is left first, so the name's
                // own "Texture\" stands for it instead of doubling it.
                candidates.Add(Path.Combine(IsTextureDirectory(sourceDir) ? Path.GetDirectoryName(sourceDir)! : sourceDir, name));
            }
            else if (IsTextureDirectory(sourceDir))
            {
                // Every caller in this class passes a folder named texture, so this branch serves
                // them for names without a Texture\ prefix. Example: sub\a.bmp gives
                // ...\texture\sub\a.bmp and ...\texture\a.bmp. A name with no folder gives the
                // same path twice, and the duplicate is dropped below.
                candidates.Add(Path.Combine(sourceDir, name));
                candidates.Add(Path.Combine(sourceDir, fileName));
            }
            else
            {
                // Example for a folder with another name, C:\Maps\P and name a.bmp:
                // C:\Maps\P\a.bmp, C:\Maps\P\texture\a.bmp, and the bare-name form, which here is
                // the same path again.
                candidates.Add(Path.Combine(sourceDir, name));
                candidates.Add(Path.Combine(sourceDir, "texture", name));
                candidates.Add(Path.Combine(sourceDir, "texture", fileName));
            }

            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var candidate in candidates)
            {
                if (string.IsNullOrWhiteSpace(candidate))
                    continue;

                string normalized;
                try
                {
                    // GetFullPath resolves . and .. so that two spellings of one file meet in the
                    // seen set. For a malformed path the text is kept as it is.
                    normalized = Path.GetFullPath(candidate);
                }
                catch
                {
                    normalized = candidate;
                }

                // Never produce doubled texture folders
                if (normalized.IndexOf("\\texture\\texture\\", StringComparison.OrdinalIgnoreCase) >= 0)
                    continue;

                // Candidates are produced lazily in the order they were added, keeping each path's
                // first occurrence. The whole list is rebuilt each time the result is enumerated.
                if (seen.Add(normalized))
                    yield return normalized;
            }
        }

        /// <summary>
        /// Adds seasonal copies of an existing texture. For each season folder name, the same file
        /// name is looked for first under the folder passed in and then under Texture at the game
        /// root, and a copy found locally skips the root lookup for that season. Example: roof.bmp
        /// with C:\Game\Sceneryobjects\Pack\texture gives
        /// C:\Game\Sceneryobjects\Pack\texture\Winter\roof.bmp, or else
        /// C:\Game\Texture\Winter\roof.bmp. Only the file name is reused, so any subfolder in the
        /// original name is dropped. Absent copies are not reported as missing.
        /// </summary>
        private void AddSeasonalVariants(string baseTexturePath, string scoTextureDir, string omsiRoot, HashSet<string> deps)
        {
            string[] seasons = { "Fall", "Spring", "Winter", "WinterSnow", "WinterSnowfall", "night" };

            if (!File.Exists(baseTexturePath))
                return;

            var fileName = Path.GetFileName(baseTexturePath);
            foreach (var season in seasons)
            {
                var local = Path.Combine(scoTextureDir, season, fileName);
                if (File.Exists(local))
                {
                    deps.Add(local);
                    // Each copy found gets its own .cfg, .surf and _#low lookups but no seasonal
                    // lookup of its own, so the search goes one level deep.
                    AddTextureConfigs(local, deps);
                    AddLowResTextureVariant(local, deps);
                    continue;
                }

                var global = Path.Combine(omsiRoot, "Texture", season, fileName);
                if (File.Exists(global))
                {
                    deps.Add(global);
                    AddTextureConfigs(global, deps);
                    AddLowResTextureVariant(global, deps);
                }
            }
        }

        /// <summary>
        /// The config names are the full texture name, extension included, with a suffix appended:
        /// roof.bmp gives roof.bmp.cfg and roof.bmp.surf in the same folder. Each is added only if
        /// it exists, and an absent one is not reported.
        /// </summary>
        private void AddTextureConfigs(string texturePath, HashSet<string> deps)
        {
            var cfg = texturePath + ".cfg";
            var surf = texturePath + ".surf";

            if (File.Exists(cfg))
                deps.Add(cfg);
            if (File.Exists(surf))
                deps.Add(surf);
        }

        /// <summary>
        /// Looks for a lower-resolution copy beside an existing texture by inserting _#low before
        /// the extension, so C:\T\roof.bmp gives C:\T\roof_#low.bmp. If that file exists it is
        /// added with its own .cfg and .surf files; an absent copy is not reported.
        /// </summary>
        private void AddLowResTextureVariant(string texturePath, HashSet<string> deps)
        {
            if (string.IsNullOrWhiteSpace(texturePath) || !File.Exists(texturePath))
                return;

            var dir = Path.GetDirectoryName(texturePath)!;
            var name = Path.GetFileNameWithoutExtension(texturePath);
            var extension = Path.GetExtension(texturePath);
            var lowRes = Path.Combine(dir, name + "_#low" + extension);

            if (File.Exists(lowRes))
            {
                deps.Add(lowRes);
                AddTextureConfigs(lowRes, deps);
            }
        }

        /// <summary>
        /// Writes the archive from scratch: an existing file is deleted and a new one is opened in
        /// Create mode. Entry names are paths relative to the root, so C:\Game\Texture\a.bmp is
        /// stored as Texture\a.bmp. FindDependencies has already removed files outside the root, so
        /// no name here starts with .., and because the list comes from a case-insensitive set no
        /// two entries share a name. A file that cannot be read makes CreateEntryFromFile throw,
        /// which ends the run.
        /// </summary>
        private void PackFiles(IEnumerable<string> files, string zipPath, string omsiRoot)
        {
            if (File.Exists(zipPath))
                File.Delete(zipPath);

            using (var zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            {
                foreach (var file in files)
                {
                    var entryName = Path.GetRelativePath(omsiRoot, file);
                    zip.CreateEntryFromFile(file, entryName);
                }
            }
        }

        /// <summary>
        /// Writes DependencyReport.txt in the map folder, replacing any earlier one. It holds a
        /// local time stamp in the current culture's default format, the found paths marked with +
        /// and the missing entries marked with -. The lists are sorted again here with the default
        /// string comparer, which is culture-aware and can order some names differently from the
        /// ordinal sort in FindDependencies.
        /// </summary>
        private void CreateReport(IEnumerable<string> found, IEnumerable<string> missing, string mapDir)
        {
            var reportPath = Path.Combine(mapDir, "DependencyReport.txt");

            using (var writer = new StreamWriter(reportPath, false))
            {
                writer.WriteLine("=== OMSI Dependency Report ===");
                writer.WriteLine($"Created: {DateTime.Now}");
                writer.WriteLine();

                writer.WriteLine("Found files:");
                foreach (var file in found.OrderBy(x => x))
                    writer.WriteLine("  + " + file);

                writer.WriteLine();

                writer.WriteLine("Missing files:");
                foreach (var file in missing.OrderBy(x => x))
                    writer.WriteLine("  - " + file);
            }
        }

        /// <summary>
        /// Paths relative to the game root that are left out of the pack, matched by
        /// IsIgnoredAsset. Entries with an extension name single files and match the end of a path;
        /// entries without one name folders and match the folder and everything below it. The list
        /// is checked for .map references, parklist objects, passenger cabin entries, script and
        /// sound files, and files inside vehicle folders. Textures, models, ground textures,
        /// repaint images and .zug files are added without checking it. Either slash works in an
        /// entry, because IsIgnoredAsset converts them.
        /// </summary>
        private static readonly string[] IgnoredAssets =
        [
            @"Sceneryobjects\Agriculture\Haybale.sco",
            @"Sceneryobjects\Animals\Cows.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Barn_01.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Barn_02.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Barn_03.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Barn_04.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Barn_05.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Barn_06.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Barn_07.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Betonpfahl.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Bretterbude.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Chimney.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_ConcreteBarracks45-2.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_ConcreteBarracks70-2.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Ev_Kirche_Falkenhagen.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Ev_Kirche_Seegefeld.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Falkensee_Apotheke.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Falkensee_Bahnwaerterhaus01.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Falkensee_Bahnwaerterhaus02.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Falkensee_Bank.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Falkensee_Bank02.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Falkensee_Eisdiele.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Falkensee_Kaufhalle.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Falkensee_Kaufhalle02.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Falkensee_Postamt.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Falkensee_Rathaus.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Falkensee_Schlosserei.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Falkensee_Schule.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_l_01.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_l_02.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_l_03.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_l_04.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_l_05.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_l_06.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_l_07.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_l_08.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_m_01.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_m_02.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_m_03.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_m_04.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_m_05.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_m_06.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_m_06a.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_m_07.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_m_08.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_m_09.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_m_10.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_m_11.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_s_01.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_s_02.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_s_03.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_s_04.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_s_05.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_s_06.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_s_07.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_s_08.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_s_09.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_s_10.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_House_s_11.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Imbissbude.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Industrial_01.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Memorial.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Stadthalle_Falkensee.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Station_Restaurant.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Stellwerk_Fks.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Storage_01.sco",
            @"Sceneryobjects\Buildings_DDR_RUE\DDR_Storage_02.sco",
            @"Sceneryobjects\Buildings_JHY\VideoStueb.sco",
            @"Sceneryobjects\Buildings_JHY\seegzepp1.sco",
            @"Sceneryobjects\Buildings_JHY\seegzeppimbiss.sco",
            @"Sceneryobjects\Buildings_MC\BW_Gart_A.sco",
            @"Sceneryobjects\Buildings_MC\BW_Gart_B.sco",
            @"Sceneryobjects\Buildings_MC\BW_Gart_C.sco",
            @"Sceneryobjects\Buildings_MC\BW_Gart_D.sco",
            @"Sceneryobjects\Buildings_MC\Box01.sco",
            @"Sceneryobjects\Buildings_MC\Bw_Row30s_05.sco",
            @"Sceneryobjects\Buildings_MC\CHGeb_01.sco",
            @"Sceneryobjects\Buildings_MC\Post01.sco",
            @"Sceneryobjects\Buildings_MC\Ubahn_Rsp_01.sco",
            @"Sceneryobjects\Buildings_MC\Ubahn_Rsp_01_roof.sco",
            @"Sceneryobjects\Buildings_MC\Ubahn_Rsp_02.sco",
            @"Sceneryobjects\Buildings_MC\Ubahn_Rsp_02_roof.sco",
            @"Sceneryobjects\Buildings_MC\Ubahn_Rsp_03.sco",
            @"Sceneryobjects\Buildings_MC\Ubahn_Rsp_03_roof.sco",
            @"Sceneryobjects\Buildings_MC\Ubahn_Rsp_04.sco",
            @"Sceneryobjects\Buildings_MC\Ubahn_Rsp_05.sco",
            @"Sceneryobjects\Buildings_MC\Ubahn_Rsp_06.sco",
            @"Sceneryobjects\Buildings_MC\Ubahn_Rsp_07.sco",
            @"Sceneryobjects\Buildings_MC\Ubahn_Rsp_08.sco",
            @"Sceneryobjects\Buildings_MC\Ubahn_Rsp_Pilz.sco",
            @"Sceneryobjects\Buildings_MC\bk_melanchthon.sco",
            @"Sceneryobjects\Buildings_MC\bk_petrus.sco",
            @"Sceneryobjects\Buildings_MC\buro_01.sco",
            @"Sceneryobjects\Buildings_MC\buro_02.sco",
            @"Sceneryobjects\Buildings_MC\bw_30s_01.sco",
            @"Sceneryobjects\Buildings_MC\bw_30s_02_A.sco",
            @"Sceneryobjects\Buildings_MC\bw_30s_02_B.sco",
            @"Sceneryobjects\Buildings_MC\bw_30s_02_C.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_01.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_02.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_03.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_03A.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_04.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_05.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_06A.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_06B.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_07.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_08.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_09.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_10.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_11.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_12.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_13A.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_13B.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_14.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_15.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_16.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_17.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_18.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_19_A.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_19_B.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_20.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_21.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_22.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_23.sco",
            @"Sceneryobjects\Buildings_MC\bw_50s_24.sco",
            @"Sceneryobjects\Buildings_MC\bw_60s_01.sco",
            @"Sceneryobjects\Buildings_MC\bw_60s_02A.sco",
            @"Sceneryobjects\Buildings_MC\bw_60s_03.sco",
            @"Sceneryobjects\Buildings_MC\bw_70s_01A.sco",
            @"Sceneryobjects\Buildings_MC\bw_70s_01B.sco",
            @"Sceneryobjects\Buildings_MC\bw_70s_01C.sco",
            @"Sceneryobjects\Buildings_MC\bw_70s_01D.sco",
            @"Sceneryobjects\Buildings_MC\bw_70s_02A.sco",
            @"Sceneryobjects\Buildings_MC\bw_70s_03.sco",
            @"Sceneryobjects\Buildings_MC\bw_70s_04A.sco",
            @"Sceneryobjects\Buildings_MC\bw_70s_05A.sco",
            @"Sceneryobjects\Buildings_MC\bw_70s_06.sco",
            @"Sceneryobjects\Buildings_MC\bw_70s_07.sco",
            @"Sceneryobjects\Buildings_MC\bw_80s_01.sco",
            @"Sceneryobjects\Buildings_MC\bw_80s_02.sco",
            @"Sceneryobjects\Buildings_MC\bw_80s_03.sco",
            @"Sceneryobjects\Buildings_MC\bw_80s_04.sco",
            @"Sceneryobjects\Buildings_MC\bw_80s_05.sco",
            @"Sceneryobjects\Buildings_MC\bw_amtsgericht_spandau.sco",
            @"Sceneryobjects\Buildings_MC\bw_bauhaus.sco",
            @"Sceneryobjects\Buildings_MC\bw_beseler_A.sco",
            @"Sceneryobjects\Buildings_MC\bw_beseler_B.sco",
            @"Sceneryobjects\Buildings_MC\bw_beseler_C.sco",
            @"Sceneryobjects\Buildings_MC\bw_beseler_D.sco",
            @"Sceneryobjects\Buildings_MC\bw_beseler_E.sco",
            @"Sceneryobjects\Buildings_MC\bw_beseler_F.sco",
            @"Sceneryobjects\Buildings_MC\bw_beseler_G.sco",
            @"Sceneryobjects\Buildings_MC\bw_business_01.sco",
            @"Sceneryobjects\Buildings_MC\bw_business_01B.sco",
            @"Sceneryobjects\Buildings_MC\bw_busn_sm_01.sco",
            @"Sceneryobjects\Buildings_MC\bw_einkaufszentrum_04.sco",
            @"Sceneryobjects\Buildings_MC\bw_einkaufszentrum_1.sco",
            @"Sceneryobjects\Buildings_MC\bw_einkaufszentrum_2.sco",
            @"Sceneryobjects\Buildings_MC\bw_flach_01.sco",
            @"Sceneryobjects\Buildings_MC\bw_hall_grey_1.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_02.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_03.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_04.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_05.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_06.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_07.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_07B.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_08.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_09.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_10.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_10B.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_11.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_12.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_13.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_14.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_15.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_16.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_17.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_18.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_19.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_20.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_21A.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_21B.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_21C.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_22.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_23A.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_23B.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_23C.sco",
            @"Sceneryobjects\Buildings_MC\bw_hoch_23D.sco",
            @"Sceneryobjects\Buildings_MC\bw_ikea_1.sco",
            @"Sceneryobjects\Buildings_MC\bw_jul.sco",
            @"Sceneryobjects\Buildings_MC\bw_kinder1.sco",
            @"Sceneryobjects\Buildings_MC\bw_ladengeschaeft_01.sco",
            @"Sceneryobjects\Buildings_MC\bw_ladengeschaeft_02.sco",
            @"Sceneryobjects\Buildings_MC\bw_med_01.sco",
            @"Sceneryobjects\Buildings_MC\bw_med_02.sco",
            @"Sceneryobjects\Buildings_MC\bw_med_03.sco",
            @"Sceneryobjects\Buildings_MC\bw_nervenklinik_A.sco",
            @"Sceneryobjects\Buildings_MC\bw_nervenklinik_B.sco",
            @"Sceneryobjects\Buildings_MC\bw_nervenklinik_C.sco",
            @"Sceneryobjects\Buildings_MC\bw_old_01.sco",
            @"Sceneryobjects\Buildings_MC\bw_old_05.sco",
            @"Sceneryobjects\Buildings_MC\bw_old_06.sco",
            @"Sceneryobjects\Buildings_MC\bw_old_07.sco",
            @"Sceneryobjects\Buildings_MC\bw_old_08.sco",
            @"Sceneryobjects\Buildings_MC\bw_old_09.sco",
            @"Sceneryobjects\Buildings_MC\bw_old_10.sco",
            @"Sceneryobjects\Buildings_MC\bw_old_11.sco",
            @"Sceneryobjects\Buildings_MC\bw_old_12.sco",
            @"Sceneryobjects\Buildings_MC\bw_polizei01.sco",
            @"Sceneryobjects\Buildings_MC\bw_polizei02.sco",
            @"Sceneryobjects\Buildings_MC\bw_rathspd.sco",
            @"Sceneryobjects\Buildings_MC\bw_rathspd_anbau.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_01.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_01_A.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_01_B.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_01_C.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_02.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_03.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_03_A.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_03_B.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_04.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_06.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_07.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_08.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_09.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_10.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_11.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_12.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_13.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_13B.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_14_A.sco",
            @"Sceneryobjects\Buildings_MC\bw_row30s_14_B.sco",
            @"Sceneryobjects\Buildings_MC\bw_row50s_01.sco",
            @"Sceneryobjects\Buildings_MC\bw_row50s_02.sco",
            @"Sceneryobjects\Buildings_MC\bw_row50s_02A.sco",
            @"Sceneryobjects\Buildings_MC\bw_row50s_03.sco",
            @"Sceneryobjects\Buildings_MC\bw_row50s_04.sco",
            @"Sceneryobjects\Buildings_MC\bw_row50s_05.sco",
            @"Sceneryobjects\Buildings_MC\bw_row50s_06.sco",
            @"Sceneryobjects\Buildings_MC\bw_row50s_07.sco",
            @"Sceneryobjects\Buildings_MC\bw_row50s_08.sco",
            @"Sceneryobjects\Buildings_MC\bw_row50s_09.sco",
            @"Sceneryobjects\Buildings_MC\bw_row50s_10.sco",
            @"Sceneryobjects\Buildings_MC\bw_row80s_01.sco",
            @"Sceneryobjects\Buildings_MC\bw_row80s_02.sco",
            @"Sceneryobjects\Buildings_MC\bw_row80s_03.sco",
            @"Sceneryobjects\Buildings_MC\bw_row80s_04.sco",
            @"Sceneryobjects\Buildings_MC\bw_row80s_05.sco",
            @"Sceneryobjects\Buildings_MC\bw_row80s_06.sco",
            @"Sceneryobjects\Buildings_MC\bw_row80s_07.sco",
            @"Sceneryobjects\Buildings_MC\bw_row80s_08.sco",
            @"Sceneryobjects\Buildings_MC\bw_row80s_09.sco",
            @"Sceneryobjects\Buildings_MC\bw_row80s_10.sco",
            @"Sceneryobjects\Buildings_MC\bw_row80s_11A.sco",
            @"Sceneryobjects\Buildings_MC\bw_row80s_11B.sco",
            @"Sceneryobjects\Buildings_MC\bw_row80s_12.sco",
            @"Sceneryobjects\Buildings_MC\bw_row80s_13.sco",
            @"Sceneryobjects\Buildings_MC\bw_row80s_14.sco",
            @"Sceneryobjects\Buildings_MC\bw_row80s_15.sco",
            @"Sceneryobjects\Buildings_MC\bw_row80s_16.sco",
            @"Sceneryobjects\Buildings_MC\bw_row80s_17.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_01.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_01_A.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_02.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_03.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_04.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_05.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_06.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_07.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_08.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_09.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_10.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_11.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_12.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_13.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_14.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_15.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_16.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_17.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_18.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_19.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_20.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_21.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_22.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_23.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_24.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_25.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_26.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_27.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_28.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_29.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_30.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_31.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_32.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_33.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_34.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_35.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_36.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_37.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_38.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_39.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_40.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_41.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_42.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_43.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_44.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_45.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_46.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_47.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_48.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_49.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_50.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_51.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_52.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_53.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_54.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_55.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_56.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_57.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_58.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_sm_02.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_sm_03.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_sm_04.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_sm_05.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_sm_06.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_sm_07.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_sm_08.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_sm_09.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_sm_10.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_sm_11.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_sm_12.sco",
            @"Sceneryobjects\Buildings_MC\bw_rowold_small_01.sco",
            @"Sceneryobjects\Buildings_MC\bw_school1.sco",
            @"Sceneryobjects\Buildings_MC\bw_school_2.sco",
            @"Sceneryobjects\Buildings_MC\bw_school_3.sco",
            @"Sceneryobjects\Buildings_MC\bw_school_4.sco",
            @"Sceneryobjects\Buildings_MC\bw_secondhandcars.sco",
            @"Sceneryobjects\Buildings_MC\bw_supermarkt_1.sco",
            @"Sceneryobjects\Buildings_MC\bw_supermarkt_1B.sco",
            @"Sceneryobjects\Buildings_MC\bw_supermarkt_2.sco",
            @"Sceneryobjects\Buildings_MC\bw_supermarkt_3.sco",
            @"Sceneryobjects\Buildings_MC\bw_wkrank_A.sco",
            @"Sceneryobjects\Buildings_MC\bw_wkrank_B.sco",
            @"Sceneryobjects\Buildings_MC\bw_wkrank_C.sco",
            @"Sceneryobjects\Buildings_MC\bw_workshop_01.sco",
            @"Sceneryobjects\Buildings_MC\bw_zurheimat.sco",
            @"Sceneryobjects\Buildings_MC\ddr_wachturm_bt9.sco",
            @"Sceneryobjects\Buildings_MC\garage_1_single.sco",
            @"Sceneryobjects\Buildings_MC\garage_1_sixpack.sco",
            @"Sceneryobjects\Buildings_MC\hoch_01.sco",
            @"Sceneryobjects\Buildings_MC\kirche_ev_01.sco",
            @"Sceneryobjects\Buildings_MC\kirche_ev_stnikolai.sco",
            @"Sceneryobjects\Buildings_MC\oth_elek_1.sco",
            @"Sceneryobjects\Buildings_MC\oth_greenh_6x6x50.sco",
            @"Sceneryobjects\Buildings_MC\park_1.sco",
            @"Sceneryobjects\Buildings_MC\park_2_A.sco",
            @"Sceneryobjects\Buildings_MC\park_2_B.sco",
            @"Sceneryobjects\Buildings_MC\park_2_C.sco",
            @"Sceneryobjects\Buildings_MC\park_3.sco",
            @"Sceneryobjects\Buildings_MC\park_5.sco",
            @"Sceneryobjects\Buildings_MC\park_6.sco",
            @"Sceneryobjects\Buildings_MC\park_7.sco",
            @"Sceneryobjects\Buildings_MC\schleusener_geb.sco",
            @"Sceneryobjects\Buildings_MC\schleusener_platz.sco",
            @"Sceneryobjects\Buildings_MC\schul_freiherr.sco",
            @"Sceneryobjects\Buildings_MC\schul_freiherr_2.sco",
            @"Sceneryobjects\Buildings_MC\schul_turn_01.sco",
            @"Sceneryobjects\Buildings_MC\schul_turn_02.sco",
            @"Sceneryobjects\Buildings_MC\sportsground_big.sco",
            @"Sceneryobjects\Buildings_MC\tank_1_esso.sco",
            @"Sceneryobjects\Buildings_MC\tank_2_aral.sco",
            @"Sceneryobjects\Buildings_MC\tank_2_bp.sco",
            @"Sceneryobjects\Buildings_MC\tank_2_esso.sco",
            @"Sceneryobjects\Buildings_MC\wohn_01.sco",
            @"Sceneryobjects\Buildings_MC\wohn_02.sco",
            @"Sceneryobjects\Buildings_MC\wohn_03.sco",
            @"Sceneryobjects\Buildings_MC\wohn_03B.sco",
            @"Sceneryobjects\Buildings_MC\wohn_04.sco",
            @"Sceneryobjects\Buildings_MC\wohn_05.sco",
            @"Sceneryobjects\Buildings_MC\wohn_smrow_01.sco",
            @"Sceneryobjects\Buildings_MC\wohngew_med_01.sco",
            @"Sceneryobjects\Buildings_MC\wohngew_med_02.sco",
            @"Sceneryobjects\Buildings_RUE\Checkpoint_East.sco",
            @"Sceneryobjects\Buildings_RUE\Checkpoint_West.sco",
            @"Sceneryobjects\Buildings_RUE\Gueterschuppen_Spandau.sco",
            @"Sceneryobjects\Buildings_RUE\Haus01a.sco",
            @"Sceneryobjects\Buildings_RUE\Haus01b.sco",
            @"Sceneryobjects\Buildings_RUE\Haus01c.sco",
            @"Sceneryobjects\Buildings_RUE\Haus01c2.sco",
            @"Sceneryobjects\Buildings_RUE\Haus01d.sco",
            @"Sceneryobjects\Buildings_RUE\Haus01e.sco",
            @"Sceneryobjects\Buildings_RUE\Haus01f.sco",
            @"Sceneryobjects\Buildings_RUE\Haus02a.sco",
            @"Sceneryobjects\Buildings_RUE\Haus02b.sco",
            @"Sceneryobjects\Buildings_RUE\Haus02c.sco",
            @"Sceneryobjects\Buildings_RUE\Haus02c2.sco",
            @"Sceneryobjects\Buildings_RUE\Haus02d.sco",
            @"Sceneryobjects\Buildings_RUE\Haus02e.sco",
            @"Sceneryobjects\Buildings_RUE\Haus02f.sco",
            @"Sceneryobjects\Buildings_RUE\Haus03a.sco",
            @"Sceneryobjects\Buildings_RUE\Haus03b.sco",
            @"Sceneryobjects\Buildings_RUE\Haus03c.sco",
            @"Sceneryobjects\Buildings_RUE\Haus03c2.sco",
            @"Sceneryobjects\Buildings_RUE\Haus03d.sco",
            @"Sceneryobjects\Buildings_RUE\Haus03e.sco",
            @"Sceneryobjects\Buildings_RUE\Haus03f.sco",
            @"Sceneryobjects\Buildings_RUE\Highschool_70s.sco",
            @"Sceneryobjects\Buildings_RUE\Kombibad.sco",
            @"Sceneryobjects\Buildings_RUE\Ladenzeile.sco",
            @"Sceneryobjects\Buildings_RUE\Omnibushof_S_1.sco",
            @"Sceneryobjects\Buildings_RUE\Omnibushof_S_2.sco",
            @"Sceneryobjects\Buildings_RUE\Reisebuero.sco",
            @"Sceneryobjects\Buildings_RUE\School_5.sco",
            @"Sceneryobjects\Buildings_RUE\Schulzentrum.sco",
            @"Sceneryobjects\Buildings_RUE\Spiegelturm.sco",
            @"Sceneryobjects\Buildings_RUE\Stadtbuecherei.sco",
            @"Sceneryobjects\Buildings_RUE\Stellwerk_Spw.sco",
            @"Sceneryobjects\Buildings_RUE\Taubenhaus.sco",
            @"Sceneryobjects\Buildings_RUE\Tennis-Center.sco",
            @"Sceneryobjects\Buildings_RUE\kirche_kath_stmarien.sco",
            @"Sceneryobjects\Generic\bus_stop.sco",
            @"Sceneryobjects\Generic\car_park.sco",
            @"Sceneryobjects\Generic\entrypoint_bus.sco",
            @"Sceneryobjects\Generic\fireworks.sco",
            @"Sceneryobjects\Generic\people_standing_small.sco",
            @"Sceneryobjects\Generic\people_standing_small_pax.cfg",
            @"Sceneryobjects\Generic\routearrow_L.sco",
            @"Sceneryobjects\Generic\routearrow_L_dyn.sco",
            @"Sceneryobjects\Generic\routearrow_R.sco",
            @"Sceneryobjects\Generic\routearrow_R_dyn.sco",
            @"Sceneryobjects\Generic\routearrow_dn.sco",
            @"Sceneryobjects\Generic\routearrow_dn_dyn.sco",
            @"Sceneryobjects\Generic\routearrows_busstop.sco",
            @"Sceneryobjects\Generic\routearrows_deadend.sco",
            @"Sceneryobjects\Generic\sound_cock.sco",
            @"Sceneryobjects\Generic\sound_field.sco",
            @"Sceneryobjects\Generic\sound_forest.sco",
            @"Sceneryobjects\Kreuz_MC\Checkpoint_Heer_East.sco",
            @"Sceneryobjects\Kreuz_MC\Checkpoint_Heer_West_1.sco",
            @"Sceneryobjects\Kreuz_MC\Checkpoint_Heer_West_2.sco",
            @"Sceneryobjects\Kreuz_MC\Crosswalk_CharlCh.sco",
            @"Sceneryobjects\Kreuz_MC\DEMO_LHT_Junction_11m.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_001_001_1.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Altonaer.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Altst_Kinkel.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Altst_Kinkel_2.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Blasew_Obst_Sand.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Blasew_Reclam.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Borkumer.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Brunb_Whv.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_CharlCh_Polizei.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_CharlCh_Rominter.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_CharlCh_Stendel.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Gatower_Wilhelm.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Heidereuter_Baumgartensteg.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Kiesteich_Beer_old.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Kiesteich_Frankenwald.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Kiesteich_Freud.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Kiesteich_Freud_2.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Kiesteich_Spektefeld.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Pillnitz_Loschwitz.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Ruhl_Baumgartensteg.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Ruhl_CharlCh_Teltower.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Ruhl_Grunewald_Grenadier.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Ruhl_Heidereuter.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Ruhl_Tiefwerder.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Sedan.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_See.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_See_Paewesiner.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_SeeburgerWeg.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Seegef_Elstaler.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Seegef_Staak_Bork.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_SpandauerD_WiesenD.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Spekte_Hochhaus.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Stadtrand_Griesinger.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Stresow_Obermeier.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Stresowplatz.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Wilhelm_Metzer.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Wilhelm_Omnibushof.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Zeppelin_Buschhuettener.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_Zeppelin_Merziger.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_erzgebirgs.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_falks_ambogen.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_falks_ambogen_2.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_falks_beerwinkel.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_falks_beerwinkel_2.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_falks_hauskavel.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_falks_hauskavel_2.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_falks_huellenpfuhl.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_falks_huellenpfuhl_2.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_falks_remscheider.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_falks_steigerwald.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_falks_steigerwald_2.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_flanken_roon.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_frankenwald_erzgebirgs.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_frankenwald_erzgebirgs_2.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_frankenwald_erzgebirgs_3.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_frankenwald_erzgebirgs_corr.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_freud_kraepelin.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_galen_hohz.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_hohz_jenne.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_kloster_altonaer.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_kloster_borkumer.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_kloster_sedan.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_see_johanna.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_see_seeckt.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_seegefelder_galen.sco",
            @"Sceneryobjects\Kreuz_MC\Einm_westerwald_erzgebirgs.sco",
            @"Sceneryobjects\Kreuz_MC\Extra_001_Wende1.sco",
            @"Sceneryobjects\Kreuz_MC\Extra_002_Wende1.sco",
            @"Sceneryobjects\Kreuz_MC\Extra_Altst_4_5.sco",
            @"Sceneryobjects\Kreuz_MC\Extra_Beseler.sco",
            @"Sceneryobjects\Kreuz_MC\Extra_Griesinger.sco",
            @"Sceneryobjects\Kreuz_MC\Extra_Loop_Nerv.sco",
            @"Sceneryobjects\Kreuz_MC\Extra_Loop_Waldkrankenh.sco",
            @"Sceneryobjects\Kreuz_MC\Extra_Wende_Kiesteich.sco",
            @"Sceneryobjects\Kreuz_MC\Extra_Wende_Spekte.sco",
            @"Sceneryobjects\Kreuz_MC\Extra_Wende_Spekte_2.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Altonaer.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Altst_Klost_Seeg_Stabholz.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Altst_Klost_Seeg_Stabholz_2.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_AmJul_Breite.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_AmJul_Breite_2.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_AmJul_HohStein.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Borkumer.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Breite_Charlotten.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Breite_Mauer_Wall.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_CharlCh_Klaer_AmHain.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_FernbhfSpandau.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Freiheit_Pichelsw_Schlangen.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Galen_Flanken_Moritz_Muensinger.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Gatower_Omni_Graetschel.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Grunewald_Stresowpl_Plantage.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Heer_Wilhelm.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Heerstr_Gatower.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Heerstr_Magistrats_Semmel.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Heerstr_Pillnitzer_Reimer.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Heerstr_Sandstr.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Klost_Brunb_Ruhl.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Klost_Brunb_Ruhl_2.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Klost_Wilh_See.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Magistrats_Obstallee_Loschwitzer.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Pichelswerder_Heidereuter.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Ruhl_Schulenburg_Pichelswerder.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Sedan.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_See_Elsflether.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Seeb_Blasew_Maulbeer_Leubnitz.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Seegef_Naun_Zepp.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Seegef_Petzold_Dallgower.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Spektefeld_Beerwinkel.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Spektefeld_Beerwinkel_2.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Spektefeld_Beerwinkel_3.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Wilh_SchmKnobel_Adam.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Zeppelin_Kappe.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_Zeppelin_Spekte.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_altst_moritz.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_erzgebirgs.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_falkenseerPl.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_falks_ask.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_falks_ask_2.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_falks_flnk.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_falks_frankenwald.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_falks_freud_flurende.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_falks_freud_flurende_2.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_falks_kiesteich.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_falks_kiesteich_2.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_falks_stadtrand.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_falks_stadtrand_2.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_falks_westerwald.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_falks_zepp.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_falks_zepp_2.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_falks_zweibr.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_see_schmknob_lutoner.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_westerwald_erzgebirgs.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuz_zepp_pirmasenser.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuzung_Test - Kopie.sco",
            @"Sceneryobjects\Kreuz_MC\Kreuzung_Test.sco",
            @"Sceneryobjects\Kreuz_MC\Test.sco",
            @"Sceneryobjects\Kreuz_MC\Verzieh_AmJul1.sco",
            @"Sceneryobjects\Kreuz_MC\Verzieh_Breite_1.sco",
            @"Sceneryobjects\Kreuz_MC\Verzieh_Gatower1.sco",
            @"Sceneryobjects\Kreuz_MC\Verzieh_Ruhl1.sco",
            @"Sceneryobjects\Kreuz_MC\Verzieh_Ruhl2.sco",
            @"Sceneryobjects\Kreuz_MC\Verzieh_Wiesend_1.sco",
            @"Sceneryobjects\Kreuz_MC\Verzieh_falks_zepp1.sco",
            @"Sceneryobjects\Kreuz_MC\Verzieh_falks_zepp2.sco",
            @"Sceneryobjects\Kreuz_MC\Wende_Altst.sco",
            @"Sceneryobjects\Kreuz_MC\Wende_Altst_02.sco",
            @"Sceneryobjects\Kreuz_MC\Wende_Borkumer_R.sco",
            @"Sceneryobjects\Kreuz_MC\Wende_Erzgebirgs_L.sco",
            @"Sceneryobjects\Kreuz_MC\Wende_Erzgebirgs_R.sco",
            @"Sceneryobjects\Kreuz_MC\Wende_Gaertnereiring.sco",
            @"Sceneryobjects\Kreuz_MC\Wende_Gaertnereiring_2.sco",
            @"Sceneryobjects\Kreuz_MC\ZebraEx_falks.sco",
            @"Sceneryobjects\Kreuz_MC\Zebra_falks.sco",
            @"Sceneryobjects\Kreuz_MC\bue_falks_ohe.sco",
            @"Sceneryobjects\Kreuz_MC\bue_freiheit_indu.sco",
            @"Sceneryobjects\Kreuz_MC\kreuz_falks_hohz.sco",
            @"Sceneryobjects\Kreuz_MC\kreuz_magistrats_pillnitzer_maulbeer.sco",
            @"Sceneryobjects\Kreuz_MC\trans_freud.sco",
            @"Sceneryobjects\Kreuz_RUE\BUE_Str_der_Jugend - Kopie.sco",
            @"Sceneryobjects\Kreuz_RUE\BUE_Str_der_Jugend.sco",
            @"Sceneryobjects\Kreuz_RUE\Checkpoint_Falkenseer.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Bahnstr_Bahnstr.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Falkenhagener_Kirchstr.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Falkenhagener_Kirchstr_1990.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Falkenhagener_Ohnenamen.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Falkenhagener_Ohnenamen_1990.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Finkenkruger_Potsdamer.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Freimuth_Falkenhagener.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Freimuth_Falkenhagener_1990.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Freimuth_Ohnenamen.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Jugend_Bahnstr.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Jugend_Dorfanger_North.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Jugend_Dorfanger_South.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Jugend_Gutspark.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Jugend_Seegefelder.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Poststr_Bahnstr.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Poststr_Poststr.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Spandauer_Humboldtallee.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Spandauer_Humboldtallee_1990.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Spandauer_Koelner.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Spandauer_Koelner_1990.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Spandauer_Panzer.sco",
            @"Sceneryobjects\Kreuz_RUE\Einm_Spandauer_Panzer_1990.sco",
            @"Sceneryobjects\Kreuz_RUE\Kreuz_Falkenseer_Jugend.sco",
            @"Sceneryobjects\Kreuz_RUE\Kreuz_Falkenseer_Jugend_1991.sco",
            @"Sceneryobjects\Kreuz_RUE\Kreuz_Freimuth_Kirch.sco",
            @"Sceneryobjects\Kreuz_RUE\Kreuz_Jugend_Poststr.sco",
            @"Sceneryobjects\Kreuz_RUE\Kreuz_Poststr_Hansastr.sco",
            @"Sceneryobjects\Kreuz_RUE\Kreuz_Spandauer_Hamburger.sco",
            @"Sceneryobjects\Kreuz_RUE\Kreuz_Spandauer_Hamburger_1990.sco",
            @"Sceneryobjects\Kreuz_RUE\Kreuz_Spandauer_Pestalozzi.sco",
            @"Sceneryobjects\Kreuz_RUE\Kreuz_Spandauer_Pestalozzi_1990.sco",
            @"Sceneryobjects\Kreuz_RUE\Transition_Bahnstr_Hansastr.sco",
            @"Sceneryobjects\Kreuz_RUE\Transition_Falkenseer_Mauerstreifen_1990.sco",
            @"Sceneryobjects\Kreuz_RUE\Transition_Spandauer_Falkenhagener.sco",
            @"Sceneryobjects\Kreuz_RUE\Transition_Spandauer_Falkenhagener_1990.sco",
            @"Sceneryobjects\Railroad_MC\S-Bhf_Spd-West.sco",
            @"Sceneryobjects\Railroad_MC\S-Bhf_Spd-West_Eingang.sco",
            @"Sceneryobjects\Railroad_MC\U-Bhf Ruhleben.sco",
            @"Sceneryobjects\Railroad_MC\bridge_klosterstr.sco",
            @"Sceneryobjects\Railroad_MC\embankment_01_A.sco",
            @"Sceneryobjects\Railroad_MC\embankment_01_B.sco",
            @"Sceneryobjects\Railroad_MC\embankment_01_C.sco",
            @"Sceneryobjects\Railroad_MC\rail_boxcut_concrete_1tr6m_end.sco",
            @"Sceneryobjects\Railroad_MC\rail_boxcut_concrete_1tr6m_strt.sco",
            @"Sceneryobjects\Railroad_RUE\A3_64.sco",
            @"Sceneryobjects\Railroad_RUE\Bridge_Grenadierstr.sco",
            @"Sceneryobjects\Railroad_RUE\Bridge_Nauener.sco",
            @"Sceneryobjects\Railroad_RUE\Bridge_Reuter.sco",
            @"Sceneryobjects\Railroad_RUE\Bridge_Stresowplatz.sco",
            @"Sceneryobjects\Railroad_RUE\EW190_L_Beton.sco",
            @"Sceneryobjects\Railroad_RUE\EW190_L_Klp_0_0.sco",
            @"Sceneryobjects\Railroad_RUE\EW190_L_Klp_0_1.sco",
            @"Sceneryobjects\Railroad_RUE\EW190_L_Klp_1_0.sco",
            @"Sceneryobjects\Railroad_RUE\EW190_L_Klp_1_1.sco",
            @"Sceneryobjects\Railroad_RUE\EW190_L_S49_0_0.sco",
            @"Sceneryobjects\Railroad_RUE\EW190_L_S49_0_1.sco",
            @"Sceneryobjects\Railroad_RUE\EW190_L_S49_1_0.sco",
            @"Sceneryobjects\Railroad_RUE\EW190_L_S49_1_1.sco",
            @"Sceneryobjects\Railroad_RUE\EW190_R_Beton.sco",
            @"Sceneryobjects\Railroad_RUE\EW190_R_Klp_0_0.sco",
            @"Sceneryobjects\Railroad_RUE\EW190_R_Klp_0_1.sco",
            @"Sceneryobjects\Railroad_RUE\EW190_R_Klp_1_0.sco",
            @"Sceneryobjects\Railroad_RUE\EW190_R_Klp_1_1.sco",
            @"Sceneryobjects\Railroad_RUE\EW190_R_S49_0_0.sco",
            @"Sceneryobjects\Railroad_RUE\EW190_R_S49_0_1.sco",
            @"Sceneryobjects\Railroad_RUE\EW190_R_S49_1_0.sco",
            @"Sceneryobjects\Railroad_RUE\EW190_R_S49_1_1.sco",
            @"Sceneryobjects\Railroad_RUE\Falkensee_Bahnsteig.sco",
            @"Sceneryobjects\Railroad_RUE\Formsignal_1Fl_10m.sco",
            @"Sceneryobjects\Railroad_RUE\Formsignal_2Fl_10m.sco",
            @"Sceneryobjects\Railroad_RUE\Formsignal_Vr_2Fl_6m.sco",
            @"Sceneryobjects\Railroad_RUE\Girder_Bridge_Klaerwerkstr01.sco",
            @"Sceneryobjects\Railroad_RUE\Girder_Bridge_Klaerwerkstr02.sco",
            @"Sceneryobjects\Railroad_RUE\Havelbruecke.sco",
            @"Sceneryobjects\Railroad_RUE\Hl-HSig_4.5m.sco",
            @"Sceneryobjects\Railroad_RUE\Hl-VSig_4.5m.sco",
            @"Sceneryobjects\Railroad_RUE\Hs64_Andreaskreuz.sco",
            @"Sceneryobjects\Railroad_RUE\Hs64_Andreaskreuz_elektro.sco",
            @"Sceneryobjects\Railroad_RUE\Hs64_Schranke_L.sco",
            @"Sceneryobjects\Railroad_RUE\Hs64_Schranke_R.sco",
            @"Sceneryobjects\Railroad_RUE\Klp_Stromschienenauflauf_L.sco",
            @"Sceneryobjects\Railroad_RUE\Klp_Stromschienenauflauf_R.sco",
            @"Sceneryobjects\Railroad_RUE\Klp_Stromschienentraeger_R.sco",
            @"Sceneryobjects\Railroad_RUE\Mainline_Bridge_Ruhleben.sco",
            @"Sceneryobjects\Railroad_RUE\Mushroomlight_L.sco",
            @"Sceneryobjects\Railroad_RUE\Oberleitung_Aufhaengung.sco",
            @"Sceneryobjects\Railroad_RUE\Oberleitung_Gittermast.sco",
            @"Sceneryobjects\Railroad_RUE\Oberleitung_Gittermast_lang.sco",
            @"Sceneryobjects\Railroad_RUE\Oberleitung_Turmmast.sco",
            @"Sceneryobjects\Railroad_RUE\Prellbock.sco",
            @"Sceneryobjects\Railroad_RUE\Ra11.sco",
            @"Sceneryobjects\Railroad_RUE\S-Bahn_Bridge_Charlottenburger.sco",
            @"Sceneryobjects\Railroad_RUE\S-Bahn_Bridge_Ruhleben.sco",
            @"Sceneryobjects\Railroad_RUE\S-Bahn_Stromschienenauflauf_L.sco",
            @"Sceneryobjects\Railroad_RUE\S-Bahn_Stromschienenauflauf_R.sco",
            @"Sceneryobjects\Railroad_RUE\S-Bahn_Stromschienentraeger_L.sco",
            @"Sceneryobjects\Railroad_RUE\Spandau_Hbf.sco",
            @"Sceneryobjects\Railroad_RUE\Spandau_Hbf_Empfang.sco",
            @"Sceneryobjects\Railroad_RUE\Sv_BkSig_2.sco",
            @"Sceneryobjects\Railroad_RUE\Sv_ESig_2.sco",
            @"Sceneryobjects\Railroad_RUE\Sv_ESig_3L.sco",
            @"Sceneryobjects\Railroad_RUE\Sv_ESig_3R.sco",
            @"Sceneryobjects\Railroad_RUE\Sv_ESig_4.sco",
            @"Sceneryobjects\Railroad_RUE\U-Bahn_Bridge_Rominter.sco",
            @"Sceneryobjects\Ruede\30er_reihensiedlung01.sco",
            @"Sceneryobjects\Ruede\50er_aufbausiedlung01.sco",
            @"Sceneryobjects\Ruede\BOKraftkreis.sco",
            @"Sceneryobjects\Ruede\Kr90_002_002_001_001.sco",
            @"Sceneryobjects\Ruede\Tree_Street_01.sco",
            @"Sceneryobjects\Ruede\briefkasten.sco",
            @"Sceneryobjects\Ruede\forest_backdrop01.sco",
            @"Sceneryobjects\Ruede\hst_70er_wartehaus.sco",
            @"Sceneryobjects\Ruede\hst_70er_wartehaus_passenger.cfg",
            @"Sceneryobjects\Ruede\hst_alt.sco",
            @"Sceneryobjects\Ruede\hst_alt_buegel.sco",
            @"Sceneryobjects\Ruede\hst_alt_reiter_gelb.sco",
            @"Sceneryobjects\Ruede\hst_saeule.sco",
            @"Sceneryobjects\Ruede\hst_wartehaus_alt01.sco",
            @"Sceneryobjects\Ruede\hst_wartehaus_alt01_passenger.cfg",
            @"Sceneryobjects\Ruede\peitschenleuchte01.sco",
            @"Sceneryobjects\Ruede\trafohaus.sco",
            @"Sceneryobjects\Ruede\trees_chestnut01.sco",
            @"Sceneryobjects\Ruede\trees_chestnut02.sco",
            @"Sceneryobjects\Ruede\trees_chestnut03.sco",
            @"Sceneryobjects\Ruede\wasserpumpe.sco",
            @"Sceneryobjects\Ruede\wasserpumpe_or.sco",
            @"Sceneryobjects\Static_Vehicles_RUE\Bagger.sco",
            @"Sceneryobjects\Static_Vehicles_RUE\D86_LOD.sco",
            @"Sceneryobjects\Static_Vehicles_RUE\E2H81.sco",
            @"Sceneryobjects\Static_Vehicles_RUE\E2H83.sco",
            @"Sceneryobjects\Static_Vehicles_RUE\E2H85.sco",
            @"Sceneryobjects\Static_Vehicles_RUE\SD77_LOD.sco",
            @"Sceneryobjects\Static_Vehicles_RUE\SD77_LOD_5er.sco",
            @"Sceneryobjects\Static_Vehicles_RUE\SD80_LOD.sco",
            @"Sceneryobjects\Static_Vehicles_RUE\SD80_LOD_5er.sco",
            @"Sceneryobjects\Static_Vehicles_RUE\SD85_LOD.sco",
            @"Sceneryobjects\Static_Vehicles_RUE\SD85_LOD_5er.sco",
            @"Sceneryobjects\Static_Vehicles_RUE\Zas_10x.sco",
            @"Sceneryobjects\Streetobjects_MC\BusstopDisplay.sco",
            @"Sceneryobjects\Streetobjects_MC\bollard_conc_1_firebriggate.sco",
            @"Sceneryobjects\Streetobjects_MC\bollard_conc_1_norm.sco",
            @"Sceneryobjects\Streetobjects_MC\bollard_conc_2.sco",
            @"Sceneryobjects\Streetobjects_MC\bollard_conc_3.sco",
            @"Sceneryobjects\Streetobjects_MC\bollard_metal_1.sco",
            @"Sceneryobjects\Streetobjects_MC\bridge_01.sco",
            @"Sceneryobjects\Streetobjects_MC\bridge_02.sco",
            @"Sceneryobjects\Streetobjects_MC\bridge_03.sco",
            @"Sceneryobjects\Streetobjects_MC\bridge_04.sco",
            @"Sceneryobjects\Streetobjects_MC\bridge_05.sco",
            @"Sceneryobjects\Streetobjects_MC\bridge_06.sco",
            @"Sceneryobjects\Streetobjects_MC\bridge_heerstr.sco",
            @"Sceneryobjects\Streetobjects_MC\fountain_1.sco",
            @"Sceneryobjects\Streetobjects_MC\glaskontainer_b.sco",
            @"Sceneryobjects\Streetobjects_MC\glaskontainer_g.sco",
            @"Sceneryobjects\Streetobjects_MC\glaskontainer_w.sco",
            @"Sceneryobjects\Streetobjects_MC\misc_subwaysign.sco",
            @"Sceneryobjects\Streetobjects_MC\muelleinmer_alt_orange.sco",
            @"Sceneryobjects\Streetobjects_MC\parkbench_1.sco",
            @"Sceneryobjects\Streetobjects_MC\phonedistbox_1.sco",
            @"Sceneryobjects\Streetobjects_MC\rw_barrier_1.sco",
            @"Sceneryobjects\Streetobjects_MC\rw_barrier_ft.sco",
            @"Sceneryobjects\Streetobjects_MC\rw_barrier_light_r.sco",
            @"Sceneryobjects\Streetobjects_MC\rw_barrier_light_y.sco",
            @"Sceneryobjects\Streetobjects_MC\rw_barrier_pole_1m.sco",
            @"Sceneryobjects\Streetobjects_MC\rw_barrier_pole_2m.sco",
            @"Sceneryobjects\Streetobjects_MC\rw_digging.sco",
            @"Sceneryobjects\Streetobjects_MC\rw_heap_1.sco",
            @"Sceneryobjects\Streetobjects_MC\rw_heap_2.sco",
            @"Sceneryobjects\Streetobjects_MC\sandbox.sco",
            @"Sceneryobjects\Streetobjects_MC\strlt_gwg_70s_1.sco",
            @"Sceneryobjects\Streetobjects_MC\strlt_gwg_RSp_1.sco",
            @"Sceneryobjects\Streetobjects_MC\strlt_gwg_RSp_1B.sco",
            @"Sceneryobjects\Streetobjects_MC\strlt_gwg_snowb_quadA.sco",
            @"Sceneryobjects\Streetobjects_MC\strlt_gwg_snowb_quadB.sco",
            @"Sceneryobjects\Streetobjects_MC\strlt_gwg_snowb_single.sco",
            @"Sceneryobjects\Streetobjects_MC\strlt_gwg_torte_1.sco",
            @"Sceneryobjects\Streetobjects_MC\strlt_str_ufo_big12.sco",
            @"Sceneryobjects\Streetobjects_MC\telefonzelle_1.sco",
            @"Sceneryobjects\Streetobjects_MC\ubahn_luefter_80s_1.sco",
            @"Sceneryobjects\Streetobjects_MC\ubahn_luefter_80s_2.sco",
            @"Sceneryobjects\Streetobjects_MC\waterside_01.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Column.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_LargeName_Timetable_1.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_LargeName_inverted_Timetable_1.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Lineplate_Bridge.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Lineplate_E.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Lineplate_green_2.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Lineplate_green_3.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Lineplate_yellow_2.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Lineplate_yellow_3.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Name.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Name_Timetable_1.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Name_Timetable_2.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Name_Timetable_4.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Pole_L.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Pole_L_LargeName.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Pole_L_Name.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Pole_L_Terminus.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Pole_M.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Pole_M_Name.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Pole_M_Terminus.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Pole_S.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Pole_S_Name.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Pole_S_Terminus.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Pole_XL.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Pole_XL_Name.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Pole_XL_Terminus.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Terminus.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_Terminus_Sign.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_old.sco",
            @"Sceneryobjects\Streetobjects_RUE\Busstop_old_temp.sco",
            @"Sceneryobjects\Streetobjects_RUE\DDR_1xBG_M_Beton_7m.sco",
            @"Sceneryobjects\Streetobjects_RUE\DDR_1xBG_S_Beton_cable.sco",
            @"Sceneryobjects\Streetobjects_RUE\DDR_1xBG_S_Steel.sco",
            @"Sceneryobjects\Streetobjects_RUE\DDR_1xBG_S_wood_cable.sco",
            @"Sceneryobjects\Streetobjects_RUE\DDR_1xLBL_M_Beton_7m.sco",
            @"Sceneryobjects\Streetobjects_RUE\DDR_1xLBL_M_Wood_8m.sco",
            @"Sceneryobjects\Streetobjects_RUE\DDR_1xPGH-Topf_Wood+Cable.sco",
            @"Sceneryobjects\Streetobjects_RUE\DDR_2xBG_M_Wood.sco",
            @"Sceneryobjects\Streetobjects_RUE\DDR_Busbahnsteig.sco",
            @"Sceneryobjects\Streetobjects_RUE\DDR_Busstop.sco",
            @"Sceneryobjects\Streetobjects_RUE\DDR_Pilz_Beton_5m.sco",
            @"Sceneryobjects\Streetobjects_RUE\DDR_Pole_Beton_cable.sco",
            @"Sceneryobjects\Streetobjects_RUE\DDR_Pole_Wood_cable.sco",
            @"Sceneryobjects\Streetobjects_RUE\DDR_Pole_doubleWood_cable.sco",
            @"Sceneryobjects\Streetobjects_RUE\DDR_RSL1_Beton_5m.sco",
            @"Sceneryobjects\Streetobjects_RUE\DDR_RSL1_Green_3m.sco",
            @"Sceneryobjects\Streetobjects_RUE\Dischingerbruecke.sco",
            @"Sceneryobjects\Streetobjects_RUE\Gaslight_Candelabra_2.sco",
            @"Sceneryobjects\Streetobjects_RUE\Gaslight_Pole.sco",
            @"Sceneryobjects\Streetobjects_RUE\Gaslight_Stresow.sco",
            @"Sceneryobjects\Streetobjects_RUE\Gaslight_Whip_M.sco",
            @"Sceneryobjects\Streetobjects_RUE\LBL-Brikett.sco",
            @"Sceneryobjects\Streetobjects_RUE\LBL-Brikett_wood.sco",
            @"Sceneryobjects\Streetobjects_RUE\LBL-Tropfen.sco",
            @"Sceneryobjects\Streetobjects_RUE\LBL-Tropfen_2_Bahnsteig.sco",
            @"Sceneryobjects\Streetobjects_RUE\LBL-Tropfen_3.sco",
            @"Sceneryobjects\Streetobjects_RUE\LBL-Tropfen_5.sco",
            @"Sceneryobjects\Streetobjects_RUE\Stone_01.sco",
            @"Sceneryobjects\Streetobjects_RUE\Taxistand.sco",
            @"Sceneryobjects\Streetobjects_RUE\Timetable.sco",
            @"Sceneryobjects\Streetobjects_RUE\Timetable_Pole_L.sco",
            @"Sceneryobjects\Streetobjects_RUE\Timetable_Pole_M.sco",
            @"Sceneryobjects\Streetobjects_RUE\Timetable_Pole_S.sco",
            @"Sceneryobjects\Streetobjects_RUE\Timetable_Terminus_Pole_L.sco",
            @"Sceneryobjects\Streetobjects_RUE\Timetable_Terminus_Pole_M.sco",
            @"Sceneryobjects\Streetobjects_RUE\Timetable_Terminus_Pole_S.sco",
            @"Sceneryobjects\Streetobjects_RUE\Timetablepole2x2.sco",
            @"Sceneryobjects\Streetobjects_RUE\Timetablepole2x3.sco",
            @"Sceneryobjects\Streetobjects_RUE\Uhrenwuerfel.sco",
            @"Sceneryobjects\Streetobjects_RUE\Wartehaus_DDR.sco",
            @"Sceneryobjects\Streetobjects_RUE\attach_gibbet_beam.sco",
            @"Sceneryobjects\Streetobjects_RUE\attach_whip_beam.sco",
            @"Sceneryobjects\Streetobjects_RUE\gibbet_beam.sco",
            @"Sceneryobjects\Streetobjects_RUE\neonlight_2L_bend_L.sco",
            @"Sceneryobjects\Streetobjects_RUE\neonlight_L_bend_L.sco",
            @"Sceneryobjects\Streetobjects_RUE\neonlight_L_whip_L.sco",
            @"Sceneryobjects\Streetobjects_RUE\neonlight_M_whip_S.sco",
            @"Sceneryobjects\Streetobjects_RUE\neonlight_S_bend_S.sco",
            @"Sceneryobjects\Streetobjects_RUE\neonlight_S_break_S.sco",
            @"Sceneryobjects\Streetobjects_RUE\neonlight_S_whip_S.sco",
            @"Sceneryobjects\Streetobjects_RUE\neonlight_S_wood.sco",
            @"Sceneryobjects\Streetobjects_RUE\neonlight_round_bend_S.sco",
            @"Sceneryobjects\Streetobjects_RUE\single_pole.sco",
            @"Sceneryobjects\Streetobjects_RUE\sodiumlight_2L_break_L.sco",
            @"Sceneryobjects\Streetobjects_RUE\sodiumlight_4L_break_L.sco",
            @"Sceneryobjects\Streetobjects_RUE\sodiumlight_L_break_L.sco",
            @"Sceneryobjects\Streetobjects_RUE\sodiumlight_L_whip_L.sco",
            @"Sceneryobjects\Streetobjects_RUE\sodiumlight_photpump.sco",
            @"Sceneryobjects\Streetobjects_RUE\whip_beam.sco",
            @"Sceneryobjects\Trees_MC\ShrubberyBox_01.sco",
            @"Sceneryobjects\Trees_MC\Tree_Small_01.sco",
            @"Sceneryobjects\Trees_MC\Tree_Small_02.sco",
            @"Sceneryobjects\Trees_MC\Tree_Small_03.sco",
            @"Sceneryobjects\Trees_MC\Tree_Small_04.sco",
            @"Sceneryobjects\Trees_MC\Tree_Small_05.sco",
            @"Sceneryobjects\Trees_MC\Tree_Small_06.sco",
            @"Sceneryobjects\Trees_MC\Tree_Small_07.sco",
            @"Sceneryobjects\Trees_MC\Tree_Small_08.sco",
            @"Sceneryobjects\Trees_MC\Tree_Small_09.sco",
            @"Sceneryobjects\Trees_MC\Tree_Small_Nrw_01.sco",
            @"Sceneryobjects\Trees_MC\arbor_1.sco",
            @"Sceneryobjects\Trees_MC\arbor_2.sco",
            @"Sceneryobjects\Trees_MC\arbor_3.sco",
            @"Sceneryobjects\Trees_MC\arbor_4.sco",
            @"Sceneryobjects\Trees_MC\arbor_5.sco",
            @"Sceneryobjects\Trees_MC\arbor_6.sco",
            @"Sceneryobjects\Trees_MC\arbor_sixpack.sco",
            @"Sceneryobjects\Trees_MC\fir_medium_01.sco",
            @"Sceneryobjects\Trees_MC\fir_medium_02.sco",
            @"Sceneryobjects\Trees_MC\fir_medium_03.sco",
            @"Sceneryobjects\Trees_MC\shrubbery_01_05.sco",
            @"Sceneryobjects\Trees_MC\shrubbery_01_10.sco",
            @"Sceneryobjects\Trees_MC\shrubbery_01_20.sco",
            @"Sceneryobjects\Trees_MC\shrubbery_03_05.sco",
            @"Sceneryobjects\Trees_MC\shrubbery_03_10.sco",
            @"Sceneryobjects\Trees_MC\shrubbery_03_20.sco",
            @"Sceneryobjects\Trees_MC\shrubbery_04_05.sco",
            @"Sceneryobjects\Trees_MC\shrubbery_04_10.sco",
            @"Sceneryobjects\Trees_MC\shrubbery_04_20.sco",
            @"Sceneryobjects\Trees_MC\tree_avenue_01.sco",
            @"Sceneryobjects\Trees_MC\tree_avenue_02.sco",
            @"Sceneryobjects\Trees_MC\tree_avenue_03.sco",
            @"Sceneryobjects\Trees_MC\tree_avenue_04.sco",
            @"Sceneryobjects\Trees_MC\tree_large_01.sco",
            @"Sceneryobjects\Trees_MC\tree_large_02.sco",
            @"Sceneryobjects\Trees_MC\tree_large_03.sco",
            @"Sceneryobjects\Trees_MC\tree_large_04.sco",
            @"Sceneryobjects\Trees_MC\tree_large_05.sco",
            @"Sceneryobjects\Trees_MC\tree_large_06.sco",
            @"Sceneryobjects\Trees_MC\tree_medium_01.sco",
            @"Sceneryobjects\Trees_MC\tree_medium_02.sco",
            @"Sceneryobjects\Trees_MC\tree_medium_03.sco",
            @"Sceneryobjects\Trees_MC\tree_medium_04.sco",
            @"Sceneryobjects\Trees_MC\tree_medium_05.sco",
            @"Sceneryobjects\Trees_MC\tree_medium_06.sco",
            @"Sceneryobjects\Trees_MC\tree_medium_07.sco",
            @"Sceneryobjects\Trees_MC\tree_medium_08.sco",
            @"Sceneryobjects\Trees_MC\tree_medium_09.sco",
            @"Sceneryobjects\Trees_MC\tree_tiny_01.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\Ampel_Bus_1.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\Ampel_Bus_ALG.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\Ampel_Fg_Warn_1.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\Ampel_KfzL_1.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\Ampel_KfzL_OhBlind_1.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\Ampel_KfzL_Oh_1.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\Ampel_Kfz_1.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\Ampel_Kfz_OhBlind_1.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\Ampel_Kfz_Oh_1.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\Ampel_Kfz_Oh_1_DDR.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\Ampel_Mensch_1.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\Ampel_VacArrow.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\Mast_Ampel_klein_1.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\StreetSignOld_1_pole.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\StreetSign_1.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\StreetSign_1_pole.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\StreetSign_1lg.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\StreetSign_1lg_pole.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\StreetSign_1sm.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\StreetSign_1sm_pole.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_att_baustelle_m.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_att_bue_besch_m.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_att_bue_besch_m_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_att_kinder_m.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_att_kinder_m_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_att_kurve_L_m.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_att_kurve_L_m_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_att_kurve_R_m.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_att_kurve_R_m_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_att_vereng_l_m.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_att_vereng_l_m_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_att_vereng_r_m.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_att_vereng_r_m_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_att_vorfahrt_m.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_att_vorfahrt_m_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_att_vorfahrtgewahr_m.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_att_vorfahrtgewahr_m_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_son_vorfahrtstr_m.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_son_vorfahrtstr_m_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_son_vorfahrtstr_s.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_son_vorfahrtstr_s_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_surfmark_arrow_L.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_surfmark_arrow_R.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_surfmark_arrow_S.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_surfmark_arrow_SL.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_surfmark_arrow_SR.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_halte.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_halte_begin.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_halte_begin_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_halte_end.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_halte_end_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_halte_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_halte_mid.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_halte_mid_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_halte_s.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_halte_s_begin.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_halte_s_begin_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_halte_s_end.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_halte_s_end_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_halte_s_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_halte_s_mid.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_halte_s_mid_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_park.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_park_begin.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_park_begin_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_park_end.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_park_end_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_park_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_park_mid.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_park_mid_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_park_s.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_park_s_begin.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_park_s_begin_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_park_s_end.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_park_s_end_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_park_s_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_park_s_mid.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_park_s_mid_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_tempo10_m.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_tempo10_m_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_tempo30_m.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_tempo30_m_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_tempo50_m.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_tempo50_m_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_tempo80_m.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\VZ_vb_tempo80_m_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\bue_anlage1.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\bue_schranke1_Main.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\sign_lanearrows_1.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\sign_nosidewalk_1.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\turnpike1.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\vz_son_sackg_m.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\vz_son_sackg_m_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\vz_son_sackg_m_mast_schandmauer.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\vz_vb_einfahrt_m.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\vz_vb_einfahrt_m_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\vz_vb_fahrzeuge_m.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\vz_vb_fahrzeuge_m_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\vz_vs_dir_s.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\vz_vs_dir_s_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\vz_vs_dir_sl.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\vz_vs_dir_sl_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\vz_vs_dir_sr.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\vz_vs_dir_sr_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\vz_vs_vorbei_r_m.sco",
            @"Sceneryobjects\Verkehrszeichen_MC\vz_vs_vorbei_r_m_mast.sco",
            @"Sceneryobjects\Verkehrszeichen_RUE\DDR_Zeichen_Haltestellenbereich.sco",
            @"Sceneryobjects\Verkehrszeichen_RUE\DDR_Zeichen_geschw30.sco",
            @"Sceneryobjects\Verkehrszeichen_RUE\DDR_Zeichen_geschw50.sco",
            @"Sceneryobjects\Verkehrszeichen_RUE\DDR_Zeichen_stop.sco",
            @"Sceneryobjects\Verkehrszeichen_RUE\DDR_Zeichen_vorfahrt.sco",
            @"Sceneryobjects\Verkehrszeichen_RUE\DDR_Zeichen_vorfahrtgew.sco",
            @"Sceneryobjects\Verkehrszeichen_RUE\DDR_Zeichen_vorfahrtgew_abknL45.sco",
            @"Sceneryobjects\Verkehrszeichen_RUE\DDR_Zeichen_vorfahrtgew_abknR45.sco",
            @"Sceneryobjects\Verkehrszeichen_RUE\DDR_Zeichen_vorfahrtstrasse.sco",
            @"Sceneryobjects\Verkehrszeichen_RUE\DDR_Zeichen_vorfahrtstrasse_abknL45.sco",
            @"Sceneryobjects\Verkehrszeichen_RUE\DDR_Zeichen_vorfahrtstrasse_abknR45.sco",
            @"Sceneryobjects\Verkehrszeichen_RUE\Sign_DDR_Transit.sco",
            @"Splines\invis_sidewalk.sli",
            @"Splines\invis_street.sli",
            @"Splines\Marcel CH\str_ch_dorfasph.sli",
            @"Splines\Marcel\DEMO_LHT_str_2lane_11m.sli",
            @"Splines\Marcel\Damm1.sli",
            @"Splines\Marcel\Damm2.sli",
            @"Splines\Marcel\Hstr_6spur_Ruhlebener1.sli",
            @"Splines\Marcel\Hstr_6spur_Ruhlebener3.sli",
            @"Splines\Marcel\Hstr_6spur_Wilhelm1.sli",
            @"Splines\Marcel\Hstr_6spur_Wilhelm2.sli",
            @"Splines\Marcel\Hstr_6spur_Wilhelm3.sli",
            @"Splines\Marcel\Hstr_7spur_Ruhlebener2.sli",
            @"Splines\Marcel\Hstr_7spur_Wilhelm4.sli",
            @"Splines\Marcel\Zaun01.sli",
            @"Splines\Marcel\grw_1.sli",
            @"Splines\Marcel\gw_1.sli",
            @"Splines\Marcel\gw_2.sli",
            @"Splines\Marcel\invis_airway.sli",
            @"Splines\Marcel\invis_sidewalk.sli",
            @"Splines\Marcel\invis_street.sli",
            @"Splines\Marcel\rail_boxcut_concrete_1tr6m.sli",
            @"Splines\Marcel\rail_typ001.sli",
            @"Splines\Marcel\sedan_test.sli",
            @"Splines\Marcel\str_10spur_altstaedterring5.sli",
            @"Splines\Marcel\str_10spur_altstaedterring5_2.sli",
            @"Splines\Marcel\str_1spur_3m_hempelsteig2.sli",
            @"Splines\Marcel\str_1spur_6m_heerstr_side.sli",
            @"Splines\Marcel\str_2spur_10m_Grunewaldstr.sli",
            @"Splines\Marcel\str_2spur_10m_brunsbuetteler1.sli",
            @"Splines\Marcel\str_2spur_11m_SeeburgerStr1.sli",
            @"Splines\Marcel\str_2spur_11m_galen1.sli",
            @"Splines\Marcel\str_2spur_11m_kiesteich3.sli",
            @"Splines\Marcel\str_2spur_12m_Charlottenstr3.sli",
            @"Splines\Marcel\str_2spur_12m_Klaerwerkstr1.sli",
            @"Splines\Marcel\str_2spur_12m_Sandstr.sli",
            @"Splines\Marcel\str_2spur_12m_SeeburgerWeg1.sli",
            @"Splines\Marcel\str_2spur_12m_askanier1.sli",
            @"Splines\Marcel\str_2spur_12m_kiesteich1.sli",
            @"Splines\Marcel\str_2spur_12m_kiesteich2.sli",
            @"Splines\Marcel\str_2spur_12m_stadtrand1.sli",
            @"Splines\Marcel\str_2spur_13m_Omnibushof.sli",
            @"Splines\Marcel\str_2spur_4,5m_Stresowstr1.sli",
            @"Splines\Marcel\str_2spur_4m_griesinger2.sli",
            @"Splines\Marcel\str_2spur_5,5m_flurende.sli",
            @"Splines\Marcel\str_2spur_6+6m_Flankenschanze.sli",
            @"Splines\Marcel\str_2spur_6+6m_polizei.sli",
            @"Splines\Marcel\str_2spur_6m_Leubnitzer.sli",
            @"Splines\Marcel\str_2spur_6m_Radeland1.sli",
            @"Splines\Marcel\str_2spur_6m_Schulenburg.sli",
            @"Splines\Marcel\str_2spur_6m_erzgebirgs.sli",
            @"Splines\Marcel\str_2spur_6m_falkenseer3.sli",
            @"Splines\Marcel\str_2spur_6m_falkenseer3_2.sli",
            @"Splines\Marcel\str_2spur_6m_falkenseer3_3.sli",
            @"Splines\Marcel\str_2spur_6m_falkenseer4.sli",
            @"Splines\Marcel\str_2spur_6m_falkenseer4_2.sli",
            @"Splines\Marcel\str_2spur_6m_freud1.sli",
            @"Splines\Marcel\str_2spur_6m_gaertnereiring1.sli",
            @"Splines\Marcel\str_2spur_6m_griesinger1.sli",
            @"Splines\Marcel\str_2spur_6m_staakener1.sli",
            @"Splines\Marcel\str_2spur_7,5m_hempelsteig1.sli",
            @"Splines\Marcel\str_2spur_7m_Kisselnallee1.sli",
            @"Splines\Marcel\str_2spur_7m_zweibruecker1.sli",
            @"Splines\Marcel\str_2spur_8m_altonaer1.sli",
            @"Splines\Marcel\str_2spur_8m_borkumer1.sli",
            @"Splines\Marcel\str_2spur_8m_hohenzollern2.sli",
            @"Splines\Marcel\str_2spur_8m_sedan1.sli",
            @"Splines\Marcel\str_2spur_9,3m_hohenzollern1.sli",
            @"Splines\Marcel\str_2spur_9m_Maulbeerallee1.sli",
            @"Splines\Marcel\str_2spur_9m_Reclamweg1.sli",
            @"Splines\Marcel\str_2spur_9m_Sandstr2.sli",
            @"Splines\Marcel\str_2spur_9m_frankenwald1.sli",
            @"Splines\Marcel\str_2spur_9m_patchworktest.sli",
            @"Splines\Marcel\str_2spur_9m_seegefelder1.sli",
            @"Splines\Marcel\str_2spur_9m_seegefelder2.sli",
            @"Splines\Marcel\str_2spur_9m_seegefelder3.sli",
            @"Splines\Marcel\str_2spur_9m_spektefeld1.sli",
            @"Splines\Marcel\str_2spur_9m_westerwald1.sli",
            @"Splines\Marcel\str_3spur_12m_Charlottenstr1.sli",
            @"Splines\Marcel\str_3spur_12m_Charlottenstr2.sli",
            @"Splines\Marcel\str_3spur_12m_Stresowstr2.sli",
            @"Splines\Marcel\str_3spur_12m_flankenschz.sli",
            @"Splines\Marcel\str_3spur_9m_BreiteStr1.sli",
            @"Splines\Marcel\str_3spur_9m_freud2.sli",
            @"Splines\Marcel\str_4spur_12,5m_Heerstr1.sli",
            @"Splines\Marcel\str_4spur_12,5m_Heerstr3.sli",
            @"Splines\Marcel\str_4spur_12,5m_Heerstr4.sli",
            @"Splines\Marcel\str_4spur_Heerstr2.sli",
            @"Splines\Marcel\str_4spur_zeppelin1.sli",
            @"Splines\Marcel\str_4spur_zeppelin2.sli",
            @"Splines\Marcel\str_6spur_Magistratsweg1.sli",
            @"Splines\Marcel\str_6spur_falkenseer1.sli",
            @"Splines\Marcel\str_6spur_falkenseer2.sli",
            @"Splines\Marcel\str_6spur_falkenseer2_2.sli",
            @"Splines\Marcel\str_6spur_juliusturm2.sli",
            @"Splines\Marcel\str_6spur_kloster2.sli",
            @"Splines\Marcel\str_6spur_kloster2_oB.sli",
            @"Splines\Marcel\str_6spur_neuendorfer1.sli",
            @"Splines\Marcel\str_6spur_ruhlebener1.sli",
            @"Splines\Marcel\str_7spur_juliusturm1.sli",
            @"Splines\Marcel\str_7spur_ruhlebener2.sli",
            @"Splines\Marcel\str_9spur_altstaedterring1.sli",
            @"Splines\Marcel\str_9spur_altstaedterring2.sli",
            @"Splines\Marcel\str_9spur_altstaedterring3.sli",
            @"Splines\Marcel\str_9spur_altstaedterring3_2.sli",
            @"Splines\Marcel\str_9spur_altstaedterring4.sli",
            @"Splines\Marcel\str_9spur_altstaedterring4_2.sli",
            @"Splines\Marcel\str_9spur_kloster1.sli",
            @"Splines\Marcel\str_typ001.sli",
            @"Splines\Marcel\str_typ001_damm.sli",
            @"Splines\Marcel\str_typ002.sli",
            @"Splines\Marcel\test.sli",
            @"Splines\Ruede\DDR_Asphalt_variety.zip",
            @"Splines\Ruede\DDR_Brick_Wall_01.sli",
            @"Splines\Ruede\DDR_Zaun_01.sli",
            @"Splines\Ruede\DDR_Zaun_02.sli",
            @"Splines\Ruede\Fahrdraht.sli",
            @"Splines\Ruede\Kabel_holzmast_6m.sli",
            @"Splines\Ruede\Polizeizaun.sli",
            @"Splines\Ruede\Quertragwerk.sli",
            @"Splines\Ruede\grenzmauer75_01.sli",
            @"Splines\Ruede\grenzmauer75_gefallen_01.sli",
            @"Splines\Ruede\rail_concrete_01.sli",
            @"Splines\Ruede\rail_concrete_01_test.sli",
            @"Splines\Ruede\rail_concrete_01_test_stromschiene.sli",
            @"Splines\Ruede\rail_concrete_S41_kleinprofil.sli",
            @"Splines\Ruede\rail_concrete_S49.sli",
            @"Splines\Ruede\rail_concrete_S49_S-Bahn_-1.sli",
            @"Splines\Ruede\rail_concrete_S49_S-Bahn_1.sli",
            @"Splines\Ruede\rail_wood_S41_kleinprofil_-1.sli",
            @"Splines\Ruede\rail_wood_S41_kleinprofil_0.sli",
            @"Splines\Ruede\rail_wood_S41_kleinprofil_1.sli",
            @"Splines\Ruede\rail_wood_S49.sli",
            @"Splines\Ruede\rail_wood_S49_S-Bahn_-1.sli",
            @"Splines\Ruede\rail_wood_S49_S-Bahn_1.sli",
            @"Splines\Ruede\rail_wood_S49_tunnel.sli",
            @"Splines\Ruede\rail_wood_S49_width.sli",
            @"Splines\Ruede\sdwk_1.5m_DDR_Spandauer_Str.sli",
            @"Splines\Ruede\sdwk_2.5m_DDR_Spandauer_Str.sli",
            @"Splines\Ruede\str_2spur_10.5m_DDR_Hansastr.sli",
            @"Splines\Ruede\str_2spur_3.5m_DDR_Dorfanger.sli",
            @"Splines\Ruede\str_2spur_4.5m_DDR_Kirchstr.sli",
            @"Splines\Ruede\str_2spur_5.5m_DDR_Kirchstr.sli",
            @"Splines\Ruede\str_2spur_5.5m_DDR_Koelner_Str.sli",
            @"Splines\Ruede\str_2spur_5.5m_DDR_Panzerstr.sli",
            @"Splines\Ruede\str_2spur_5m_DDR_Gutspark.sli",
            @"Splines\Ruede\str_2spur_6.5m_DDR_Freimuthstr.sli",
            @"Splines\Ruede\str_2spur_6.5m_DDR_Freimuthstr_flip.sli",
            @"Splines\Ruede\str_2spur_6m_DDR_Bahnstr.sli",
            @"Splines\Ruede\str_2spur_6m_DDR_Poststr.sli",
            @"Splines\Ruede\str_2spur_6m_DDR_Seegefelder_Str.sli",
            @"Splines\Ruede\str_2spur_6m_DDR_Spandauer_Str.sli",
            @"Splines\Ruede\str_2spur_6m_DDR_Spandauer_Str_1990.sli",
            @"Splines\Ruede\str_2spur_7.5m_DDR_Panzerstr.sli",
            @"Splines\Ruede\str_2spur_7.5m_DDR_Str_der_Jugend.sli",
            @"Splines\Ruede\str_2spur_7.5m_DDR_Str_der_Jugend_trees.sli",
            @"Splines\Ruede\str_2spur_7m_DDR_Schoenwalder_Str.sli",
            @"Splines\Ruede\str_2spur_8.5m_DDR_Poststr.sli",
            @"Splines\Ruede\str_2spur_8m_DDR_Bahnstr.sli",
            @"Splines\Ruede\str_2spur_8m_DDR_Finkenkruger_Str.sli",
            @"Splines\Ruede\str_2spur_8m_DDR_Spandauer_Str.sli",
            @"Splines\Ruede\str_2spur_8m_DDR_Spandauer_Str_1990.sli",
            @"Splines\Ruede\str_2spur_8m_DDR_Str_der_Jugend.sli",
            @"Splines\Ruede\str_2spur_9.5m_DDR_Potsdamer_Str.sli",
            @"Splines\Ruede\str_2spur_9.5m_DDR_Potsdamer_Str_BUE.sli",
            @"Splines\Ruede\str_2spur_9m_DDR_Falkenhagener_Str.sli",
            @"Splines\Ruede\str_6spur_gruen.sli",
            @"Splines\Ruede\test.sli",
            @"Vehicles\Citr_BX\BX_Parked.sco",
            @"Vehicles\Citr_BX\VW_T3_Van_Parked.sco",
            @"Vehicles\MB_T1\parked_mb_t1_RTW.sco",
            @"Vehicles\MB_T1\parked_mb_t1_kasten.sco",
            @"Vehicles\MB_W123_230E\parked_mb_w123_230e.sco",
            @"Vehicles\MB_W123_230E\parked_mb_w123_230e_cab.sco",
            @"Vehicles\Opel_Manta_B\parked_opel_manta_b.sco",
            @"Vehicles\Peugeot 106\parked_peugeot_106_S1.sco",
            @"Vehicles\Trabant\Trabant_parked.sco",
            @"Vehicles\VW_Golf_2\parked_vw_golf_2.sco",
            @"Vehicles\VW_T3\VW_T3_Polizei_Parked.sco",
            @"Vehicles\VW_T3\VW_T3_Van_Parked.sco",
            @"Vehicles\MAN_F90",
            @"Vehicles\MAN_SD200",
            @"Vehicles\MAN_SD202",
            @"Vehicles\Citr_BX",
            @"Vehicles\MB_T1",
            @"Vehicles\MB_W123_230E",
            @"Vehicles\Opel_Manta_B",
            @"Vehicles\Peugeot 106",
            @"Vehicles\Trabant",
            @"Vehicles\VW_Golf_2",
            @"Vehicles\VW_T3"
        ];

        // Matches relative texture paths with common extensions inside SCO/SLI
        private static readonly Regex RxTextureRef = new Regex(
            @"([A-Za-z0-9_\\/\.\-\s]+?\.(bmp|dds|tga|png|jpg))",
            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);

        // Matches AI list vehicle references to specific config/model files (never directories).
        // Example: Vehicles\MAN_SD101\MAN_SD101_SZ62.bus 3
        // Example: Trains\905\905.ovh 4
        private static readonly Regex RxAiVehiclePath = new Regex(
            @"^(vehicles|trains)\\.+?\.(bus|ovh|zug)\b",
            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);

        // Matches the vehicle (.bus/.ovh) references inside a .zug file.
        private static readonly Regex RxZugVehiclePath = new Regex(
            @"^(vehicles)\\.+?\.(bus|ovh)\b",
            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Matches one or more spaces or tabs followed by digits at the very end of a string, so
        /// replacing it with nothing turns Vehicles\A\a.bus 3 into Vehicles\A\a.bus. Text without
        /// such a tail is returned unchanged by Replace.
        /// </summary>
        private static readonly Regex RxTrailingNumber = new Regex(
            @"[\t ]+\d+$",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Headers that switch on material mode in AddScoDependencies, compared exactly after
        /// trimming but ignoring case. [matl] is also handled earlier by its own StartsWith test,
        /// so the entries that take effect here are the variant headers.
        /// </summary>
        private static readonly HashSet<string> matlSections = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "[matl]",
            "[matl_envmap]",
            "[matl_lightmap]",
            "[matl_nightmap]",
            "[matl_envmap_mask]"
        };

        /// <summary>
        /// True only for an exact header, ignoring case. A header followed by other text on the
        /// same line is not recognized.
        /// </summary>
        internal static bool IsScriptSection(string s) => s.Equals("[script]", StringComparison.OrdinalIgnoreCase) ||
                                            s.Equals("[varnamelist]", StringComparison.OrdinalIgnoreCase) || s.Equals("[constfile]", StringComparison.OrdinalIgnoreCase) || s.Equals("[stringvarnamelist]", StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Returns the index of the first line at or after startIdx that is neither blank nor a //
        /// comment. It returns -1 when there is none, including when startIdx is already past the
        /// end. Example: for the lines [script], an empty line, // note and 2, a start of 1 returns
        /// 3, the index of the count line.
        /// </summary>
        internal static int FindNextContentLine(string[] lines, int startIdx)
        {
            // Skip empty lines and comment lines starting with //
            int j = startIdx;
            while (j < lines.Length)
            {
                string nextLineStr = lines[j].Trim();
                if (string.IsNullOrWhiteSpace(nextLineStr) || nextLineStr.StartsWith("//"))
                {
                    j++;
                    continue;
                }
                return j;
            }
            return -1;
        }

        /// <summary>
        /// Headers that start a sound block in a sound configuration file, matched exactly and
        /// ignoring case.
        /// </summary>
        internal static bool IsSoundSection(string s) => s.Equals("[sound]", StringComparison.OrdinalIgnoreCase) || s.Equals("[loopsound]", StringComparison.OrdinalIgnoreCase);
        /// <summary>
        /// Only the ending is tested, ignoring case, so a name like engine.WAV counts.
        /// </summary>
        internal static bool IsWavFile(string s) => s.EndsWith(".wav", StringComparison.OrdinalIgnoreCase);
        /// <summary>
        /// Uses the same rule as FindNextContentLine: the first non-blank, non-comment line at or
        /// after startIdx, or -1. AddSoundCfgDependencies uses it to find the file line after a
        /// header.
        /// </summary>
        internal static int FindNextSoundLine(string[] lines, int startIdx)
        {
            int k = startIdx;
            while (k < lines.Length)
            {
                string nextLineStr = lines[k].Trim();
                if (string.IsNullOrWhiteSpace(nextLineStr) || nextLineStr.StartsWith("//"))
                {
                    k++;
                    continue;
                }
                return k;
            }
            return -1;
        }

        /// <summary>
        /// Tests only the last segment of the path, ignoring case, so both ...\Texture and
        /// ...\texture qualify. Building a DirectoryInfo does not require the folder to exist. Null
        /// or empty input gives false.
        /// </summary>
        internal static bool IsTextureDirectory(string dir)
        {
            if (string.IsNullOrEmpty(dir))
                return false;

            return new DirectoryInfo(dir).Name.Equals("Texture", StringComparison.OrdinalIgnoreCase);
        }

    }
}
