/*
 * Hands out localized texts, bitmaps and icons through static accessors that all read one shared
 * ResourceManager. GetResourceManager builds it on first use as a BlankImageResourceManager over
 * this assembly, and resourceCulture, set through SetResourceCulture, goes with each lookup. The
 * numbered accessors get their entry name from StringTable.nmb with a fixed id. The named ones
 * pass a literal key to GetNamedString or GetNamedBitmap. An absent image comes back as a new 16
 * by 16 bitmap, and an absent text as null from the numbered family or as its key from the named
 * one. Set the culture before the lookups it should affect.
 */
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Drawing.Design;
using System.Windows;
using System.Windows.Forms;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed partial class LocalizedResources {
    
    /// <summary>
    /// Null until the first GetResourceManager call, then the one manager that every accessor
    /// reads. The shown code assigns it in one place and never clears it, so a culture change
    /// doesn't rebuild it. The culture goes with each lookup instead of being bound into the
    /// manager, which lets one instance serve every culture for the life of the process.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceMan;
    
    /// <summary>
    /// Culture passed as the second argument of every GetString and GetObject call below. It starts
    /// as null. ResourceManager treats a null culture as the calling thread's CurrentUICulture at
    /// the moment of the lookup. So while this field stays unset, two threads with different UI
    /// cultures can get different texts from the same accessor at the same time.
    /// </summary>
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    /// <summary>
    /// Every other member is static and touches only the two static fields, so an instance made
    /// through this constructor carries no state of its own. The attribute above silences the
    /// analysis warning about internal code that nothing calls.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal LocalizedResources() {
    }
    
            /// <summary>
            /// Returns the shared ResourceManager and creates it on first use. The base name passed
            /// in must match the embedded resource name in this assembly, or every lookup below
            /// will fail at run time rather than at build time.
            /// </summary>
            /// <summary>
            /// The store holds no images: an image that is absent is a blank placeholder.
            /// </summary>
            private sealed class BlankImageResourceManager : global::System.Resources.ResourceManager {
                /// <summary>
                /// Both arguments go straight to the base constructor. The base name selects the
                /// embedded resource set. The assembly decides where that set and its culture
                /// satellite assemblies are searched. GetResourceManager is the only place in the
                /// shown code that constructs this type, so every lookup in the class goes through
                /// an instance of it.
                /// </summary>
                public BlankImageResourceManager(string baseName, global::System.Reflection.Assembly assembly) : base(baseName, assembly) {
                }

                /// <summary>
                /// Every bitmap accessor, icon accessor and named image accessor here calls exactly
                /// this two-argument overload, so this is where their results pass through.
                /// Resource lookup, culture fallback and the caching of loaded resource sets stay
                /// in the base class. The override only changes what a null result turns into.
                /// </summary>
                public override object GetObject(string name, global::System.Globalization.CultureInfo culture) {
                    // The ?? reacts to null only. A name found anywhere in the culture chain
                    // returns the stored object unchanged. A name absent from the whole chain gets
                    // a fresh 16 by 16 Bitmap, built anew on each call. Two calls for the same
                    // absent name therefore return two separate bitmaps, and disposing one leaves
                    // the other usable. Exceptions from the base, such as
                    // MissingManifestResourceException when the resource set itself can't be
                    // located, pass through untouched.
                    return base.GetObject(name, culture) ?? new System.Drawing.Bitmap(16, 16);
                }
            }

            /// <summary>
            /// Every accessor calls this on each lookup instead of keeping the manager in a local.
            /// Once the instance exists, all of them see that same instance and share the resource
            /// sets it has loaded.
            /// </summary>
            internal static global::System.Resources.ResourceManager GetResourceManager() {
                // The check and the assignment below are not under a lock. Two threads reaching
                // first use together may both see null and each build a manager. The later
                // assignment is the one kept, and both instances are built from the same base name
                // and assembly.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // Built in a local and stored afterwards, so the field goes from null straight
                    // to a finished manager. The base name is whatever StringTable.nmb returns for
                    // this fixed id. typeof(LocalizedResources).Assembly ties the search to the
                    // assembly that contains this class, whichever assembly made the call.
                    global::System.Resources.ResourceManager temp = new BlankImageResourceManager(StringTable.nmb(-1734210217), typeof(LocalizedResources).Assembly);
                    resourceMan = temp;
                }
                // After the first call, this null test and return of the cached instance is all
                // the work done here.
                return resourceMan;
            }
    
            /// <summary>
            /// Returns the field as it is. A null result means no culture was set, or null was set,
            /// and lookups are then following each thread's own UI culture.
            /// </summary>
            internal static global::System.Globalization.CultureInfo GetResourceCulture() {
                return resourceCulture;
            }
            /// <summary>
            /// Changes the culture for every later lookup from every thread, since the field is
            /// static. Texts and images already fetched keep their old language. Example: after
            /// SetResourceCulture(new CultureInfo("fr-FR")), GetString003 searches fr-FR, then fr,
            /// then the neutral resources. Passing null hands the choice back to each thread's
            /// CurrentUICulture.
            /// </summary>
            internal static void SetResourceCulture(global::System.Globalization.CultureInfo value) {
                resourceCulture = value;
            }

    /// <summary>
    /// This is the pattern of every GetBitmapNN accessor. StringTable.nmb turns the fixed id into
    /// the entry name. The shared manager fetches that entry for resourceCulture through the
    /// overridden GetObject, and the result is cast to Bitmap. Because the override replaces null
    /// with a blank bitmap, these accessors don't return null for an absent entry, and callers can
    /// draw the result without a null check.
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap01() {
        // The entry name is recomputed from the id on every call. Nothing in this class caches the
        // name or the image, so any reuse between calls comes from the ResourceManager base class
        // and the resource sets it keeps loaded.
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734210422), resourceCulture);
                // An absent entry reaches this cast as the placeholder Bitmap and passes. An entry
                // of another type stored under this name, an Icon for example, makes the cast
                // throw InvalidCastException here rather than later at the caller.
                return ((global::System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    /// Differs from GetBitmap01 only in its id. Through StringTable.nmb, each id has to give the
    /// name of a Bitmap entry in the resource file. If either side changes without the other, the
    /// result quietly becomes the blank placeholder instead of failing.
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap02() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734210406), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    /// This is the pattern of every GetStringNNN accessor: the id becomes the entry name, and
    /// GetString reads it for resourceCulture. BlankImageResourceManager does not override
    /// GetString, and for a name present in no resource set GetString returns null. So unlike the
    /// bitmap accessors and the named text accessors, these can hand null to the caller.
    /// </summary>
    internal static string GetString0012() {
        // If the entry exists but holds a non-string object, GetString throws
        // InvalidOperationException instead of returning it. A text entry replaced by an image
        // under the same name fails loudly here, not with a placeholder.
        return GetResourceManager().GetString(StringTable.nmb(-1734210328), resourceCulture);
            }

    /// <summary>
    /// Not the same entry as GetString022. The ids differ, -1734210338 here and -1734210635 there,
    /// so these two names reach different texts despite looking alike, and merging them would
    /// change what some callers show.
    /// </summary>
    internal static string GetString0022() {
        return GetResourceManager().GetString(StringTable.nmb(-1734210338), resourceCulture);
            }

    /// <summary>
    /// Culture fallback, traced: with resourceCulture set to pt-BR, this looks in the pt-BR
    /// satellite resources, then in pt, then in the neutral resources of this assembly, and returns
    /// the first hit. Null comes back only when all three lack the entry. A missing satellite
    /// assembly is skipped the same way, without an error.
    /// </summary>
    internal static string GetString003() {
        return GetResourceManager().GetString(StringTable.nmb(-1734210558), resourceCulture);
            }

    /// <summary>
    /// None of the accessors takes an argument. The result depends only on the fixed id, the name
    /// StringTable.nmb gives for it, the culture in resourceCulture (or the thread's UI culture
    /// when that is null), and the contents of the resource files.
    /// </summary>
    internal static string GetString004() {
        return GetResourceManager().GetString(StringTable.nmb(-1734210433), resourceCulture);
            }

    internal static string GetString005() {
        return GetResourceManager().GetString(StringTable.nmb(-1734209620), resourceCulture); 
            }

    internal static string GetString006() {
        return GetResourceManager().GetString(StringTable.nmb(-1734209640), resourceCulture); 
            }

    /// <summary>
    /// This begins a run of bitmap accessors, GetBitmap03 to GetBitmap11, that each read their own
    /// id. This class creates only the placeholder objects itself. Every other returned Bitmap is
    /// whatever the ResourceManager hands out for the entry.
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap03() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734209549), resourceCulture); 
                return ((global::System.Drawing.Bitmap)(obj));
    }

    internal static global::System.Drawing.Bitmap GetBitmap04() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734209594), resourceCulture); 
                return ((global::System.Drawing.Bitmap)(obj));
    }

    internal static global::System.Drawing.Bitmap GetBitmap05() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734209752), resourceCulture); 
                return ((global::System.Drawing.Bitmap)(obj));
    }

    internal static global::System.Drawing.Bitmap GetBitmap06() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734209730), resourceCulture); 
                return ((global::System.Drawing.Bitmap)(obj));
    }

    internal static global::System.Drawing.Bitmap GetBitmap07() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734209777), resourceCulture); 
                return ((global::System.Drawing.Bitmap)(obj));
    }

    internal static global::System.Drawing.Bitmap GetBitmap08() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734209763), resourceCulture); 
                return ((global::System.Drawing.Bitmap)(obj));
    }

    internal static global::System.Drawing.Bitmap GetBitmap09() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734209683), resourceCulture); 
                return ((global::System.Drawing.Bitmap)(obj));
    }

    internal static global::System.Drawing.Bitmap GetBitmap10() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734209680), resourceCulture); 
                return ((global::System.Drawing.Bitmap)(obj));
    }

    internal static global::System.Drawing.Bitmap GetBitmap11() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734209715), resourceCulture); 
                return ((global::System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    /// GetString0072 through GetString0112 have their own ids. The trailing 2 is simply part of
    /// each name as it stands. The id passed to StringTable.nmb, not the method name, decides which
    /// entry is read.
    /// </summary>
    internal static string GetString0072() {
        return GetResourceManager().GetString(StringTable.nmb(-1734209709), resourceCulture); 
            }

    internal static string GetString0082() {
        return GetResourceManager().GetString(StringTable.nmb(-1734209895), resourceCulture); 
            }

    internal static string GetString0092() {
        return GetResourceManager().GetString(StringTable.nmb(-1734209832), resourceCulture); 
            }

    /// <summary>
    /// Each text accessor is one expression with no local state. When several threads call these at
    /// once, the only shared things are the manager and the resourceCulture field.
    /// </summary>
    internal static string GetString0102() {
        return GetResourceManager().GetString(StringTable.nmb(-1734210048), resourceCulture); 
            }

    internal static string GetString0112() {
        return GetResourceManager().GetString(StringTable.nmb(-1734209957), resourceCulture); 
            }

                /// <summary>
                /// GetString012 and GetString0012 look nearly the same, but they read ids
                /// -1734211196 and -1734210328, two different entries. A rename that folds one into
                /// the other would change which text a caller gets.
                /// </summary>
                internal static string GetString012() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211196), resourceCulture); }
                
                internal static string GetString013() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211132), resourceCulture); }
                
                internal static string GetString014() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211268), resourceCulture); }
                
                internal static string GetString015() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211221), resourceCulture); }
                
                internal static string GetString016() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211240), resourceCulture); }
                
                internal static string GetString017() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211407), resourceCulture); }
                
                internal static string GetString018() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211359), resourceCulture); }
                
                internal static string GetString019() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211544), resourceCulture); }
                
                internal static string GetString020() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211568), resourceCulture); }

                internal static string GetString021() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211514), resourceCulture); }
                
                internal static string GetString022() {
        return GetResourceManager().GetString(StringTable.nmb(-1734210635), resourceCulture); }
                
                internal static string GetString023() {
        return GetResourceManager().GetString(StringTable.nmb(-1734210577), resourceCulture); }
                
                internal static string GetString024() {
        return GetResourceManager().GetString(StringTable.nmb(-1734210619), resourceCulture); }
                
                
                internal static string GetString025() {
        return GetResourceManager().GetString(StringTable.nmb(-1734210755), resourceCulture); }
                
                internal static string GetString026() {
        return GetResourceManager().GetString(StringTable.nmb(-1734210714), resourceCulture); }
                
                internal static string GetString027() {
        return GetResourceManager().GetString(StringTable.nmb(-1734210904), resourceCulture); }
                
                internal static string GetString028() {
        return GetResourceManager().GetString(StringTable.nmb(-1734210927), resourceCulture); }
                
                internal static string GetString029() {
        return GetResourceManager().GetString(StringTable.nmb(-1734210849), resourceCulture); }
                
                internal static string GetString030() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211021), resourceCulture); }
                
                internal static string GetString031() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211052), resourceCulture); }
                
                internal static string GetString032() {
        return GetResourceManager().GetString(StringTable.nmb(-1734210999), resourceCulture); }

                internal static string GetString033() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212186), resourceCulture); }
                
                internal static string GetString034() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212193), resourceCulture); }

                /// <summary>
                /// A bitmap accessor among text accessors, following the bitmap pattern. An absent
                /// entry here gives the blank placeholder, while the text accessors on either side
                /// give null for theirs.
                /// </summary>
                internal static global::System.Drawing.Bitmap GetBitmap12() {
        object obj = GetResourceManager().GetObject(StringTable.nmb(-1734212152), resourceCulture); 
                return ((global::System.Drawing.Bitmap)(obj));
    }

                internal static string GetString035() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212134), resourceCulture); }
                
                internal static string GetString036() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212343), resourceCulture); }
                
                internal static string GetString037() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212240), resourceCulture); }
                
                internal static string GetString038() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212424), resourceCulture); }
                
                internal static string GetString039() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212458), resourceCulture); }
                
                internal static string GetString040() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212391), resourceCulture); }
                
                internal static string GetString041() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212606), resourceCulture); }
                
                internal static string GetString042() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212488), resourceCulture); }
                
                internal static string GetString043() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211671), resourceCulture); }
                
                internal static string GetString044() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211607), resourceCulture); }
                
                internal static string GetString045() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211799), resourceCulture); }
                
                internal static string GetString046() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211736), resourceCulture); }
                
                internal static string GetString047() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211771), resourceCulture); }
                
                internal static string GetString048() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211958), resourceCulture); }
                
                internal static string GetString049() {
        return GetResourceManager().GetString(StringTable.nmb(-1734211844), resourceCulture); }
                
                internal static string GetString050() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212064), resourceCulture); }
                
                internal static string GetString051() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212074), resourceCulture); }
                
                internal static string GetString052() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212005), resourceCulture); }
                
                /// <summary>
                /// Texts come back exactly as stored in the resource file. No trimming, formatting
                /// or substitution happens here, so any {0}-style markers in an entry reach the
                /// caller unchanged, and filling them in is the caller's job.
                /// </summary>
                internal static string GetString053() {
        return GetResourceManager().GetString(StringTable.nmb(-1734213246), resourceCulture); }
                
                internal static string GetString054() {
        return GetResourceManager().GetString(StringTable.nmb(-1734213134), resourceCulture); }
                
                internal static string GetString055() {
        return GetResourceManager().GetString(StringTable.nmb(-1734213314), resourceCulture); }
                
                internal static string GetString056() {
        return GetResourceManager().GetString(StringTable.nmb(-1734213271), resourceCulture); }
                
                internal static string GetString057() {
        return GetResourceManager().GetString(StringTable.nmb(-1734213290), resourceCulture); }
                
                internal static string GetString058() {
        return GetResourceManager().GetString(StringTable.nmb(-1734213502), resourceCulture); }
                
                internal static string GetString059() {
        return GetResourceManager().GetString(StringTable.nmb(-1734213390), resourceCulture); }
                
                internal static string GetString060() {
        return GetResourceManager().GetString(StringTable.nmb(-1734213599), resourceCulture); }
                
                internal static string GetString061() {
        return GetResourceManager().GetString(StringTable.nmb(-1734213603), resourceCulture); }
                
                internal static string GetString062() {
        return GetResourceManager().GetString(StringTable.nmb(-1734213542), resourceCulture); }
                
                internal static string GetString063() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212723), resourceCulture); }
                
                internal static string GetString064() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212634), resourceCulture); }
                
                internal static string GetString065() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212649), resourceCulture); }
                
                internal static string GetString066() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212835), resourceCulture); }
                
                internal static string GetString067() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212788), resourceCulture); }
                
                internal static string GetString068() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212938), resourceCulture); }
                
                internal static string GetString069() {
        return GetResourceManager().GetString(StringTable.nmb(-1734212890), resourceCulture); }
                
                internal static string GetString070() {
        return GetResourceManager().GetString(StringTable.nmb(-1734213074), resourceCulture); }
                
                internal static string GetString071() {
        return GetResourceManager().GetString(StringTable.nmb(-1734213103), resourceCulture); }
                
                internal static string GetString072() {
        return GetResourceManager().GetString(StringTable.nmb(-1734213052), resourceCulture); }
        
				/// <summary>
				/// From here the ids move into another range. Each value goes to StringTable.nmb
				/// unchanged, with no offset or arithmetic applied, so the only rule is that it
				/// must be the id of the intended entry.
				/// </summary>
				internal static string GetString073() {
            return GetResourceManager().GetString(StringTable.nmb(-1734181444), resourceCulture); }
				        
				internal static string GetString074() {
            return GetResourceManager().GetString(StringTable.nmb(-1734181405), resourceCulture); }
				        
				internal static string GetString075() {
            return GetResourceManager().GetString(StringTable.nmb(-1734181440), resourceCulture); }
				        
				internal static string GetString076() {
            return GetResourceManager().GetString(StringTable.nmb(-1734181577), resourceCulture); }
				        
				internal static string GetString077() {
            return GetResourceManager().GetString(StringTable.nmb(-1734181534), resourceCulture); }
				        
				internal static string GetString078() {
            return GetResourceManager().GetString(StringTable.nmb(-1734181551), resourceCulture); }
				        
				/// <summary>
				/// Same lookup path as the bitmap accessors, but the result is cast to
				/// System.Drawing.Icon. A stored Icon passes the cast. Any object of another type
				/// under this name makes it throw InvalidCastException.
				/// </summary>
				internal static global::System.Drawing.Icon GetIcon01() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734181749), resourceCulture);
            return ((global::System.Drawing.Icon)(obj));
        }
				        
				internal static global::System.Drawing.Icon GetIcon02() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734181731), resourceCulture);
            return ((global::System.Drawing.Icon)(obj));
        }
				        
				/// <summary>
				/// A null from a numbered text accessor fails only later, in code that reads its
				/// Length or formats it, not here. A caller that needs a non-null value has to
				/// supply its own default, because this family offers none.
				/// </summary>
				internal static string GetString079() {
            return GetResourceManager().GetString(StringTable.nmb(-1734181638), resourceCulture); }
				        
				internal static string GetString080() {
            return GetResourceManager().GetString(StringTable.nmb(-1734181678), resourceCulture); }
				        
				internal static string GetString081() {
            return GetResourceManager().GetString(StringTable.nmb(-1734181862), resourceCulture); }
				        
				internal static string GetString082() {
            return GetResourceManager().GetString(StringTable.nmb(-1734181773), resourceCulture); }
				        
				internal static string GetString083() {
            return GetResourceManager().GetString(StringTable.nmb(-1734180947), resourceCulture); }
				        
				internal static string GetString084() {
            return GetResourceManager().GetString(StringTable.nmb(-1734180883), resourceCulture); }
				        
				/// <summary>
				/// A single bitmap between text accessors. Text and image lookups share one manager
				/// and one culture field, so switching the culture changes both kinds of item
				/// together on their next fetch.
				/// </summary>
				internal static global::System.Drawing.Bitmap GetBitmap13() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734180904), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static string GetString085() {
            return GetResourceManager().GetString(StringTable.nmb(-1734181079), resourceCulture); }
				        
				internal static string GetString086() {
            return GetResourceManager().GetString(StringTable.nmb(-1734181114), resourceCulture); }
				        
				internal static string GetString087() {
            return GetResourceManager().GetString(StringTable.nmb(-1734180994), resourceCulture); }

				/// <summary>
				/// Opens a run of fifteen bitmap accessors, GetBitmap14 to GetBitmap28, all on the
				/// same pattern. The culture applies to images too. A satellite assembly for the
				/// current culture may carry its own version of an image, and the neutral one is
				/// used when it doesn't.
				/// </summary>
				internal static global::System.Drawing.Bitmap GetBitmap14() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734181037), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap15() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734181215), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap16() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734181193), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap17() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734181243), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap18() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734181144), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap19() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734181122), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap20() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734181172), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap21() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734181166), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap22() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734181343), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap23() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734181324), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap24() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734181349), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap25() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734181269), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap26() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734181253), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap27() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734181301), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap28() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734181288), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

				/// <summary>
				/// Texts GetString088 to GetString102 follow. Each call performs the lookup again.
				/// A caller that shows the same text often can keep the returned string, which .NET
				/// strings allow because they are immutable.
				/// </summary>
				internal static string GetString088() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182482), resourceCulture); }
				        
				internal static string GetString089() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182506), resourceCulture); }
				        
				internal static string GetString090() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182438), resourceCulture); }
				        
				internal static string GetString091() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182643), resourceCulture); }
				        
				internal static string GetString092() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182581), resourceCulture); }
				        
				internal static string GetString093() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182722), resourceCulture); }
				        
				internal static string GetString094() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182674), resourceCulture); }
				        
				internal static string GetString095() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182690), resourceCulture); }
				        
				internal static string GetString096() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182899), resourceCulture); }
				        
				internal static string GetString097() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182793), resourceCulture); }
				        
				internal static string GetString098() {
            return GetResourceManager().GetString(StringTable.nmb(-1734181955), resourceCulture); }
				        
				internal static string GetString099() {
            return GetResourceManager().GetString(StringTable.nmb(-1734181894), resourceCulture); }
				        
				internal static string GetString100() {
            return GetResourceManager().GetString(StringTable.nmb(-1734181921), resourceCulture); }
				        
				internal static string GetString101() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182133), resourceCulture); }
				        
				internal static string GetString102() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182043), resourceCulture); }

				/// <summary>
				/// GetBitmap29 and GetBitmap30 read neighbouring ids. As everywhere here, an entry
				/// renamed in the resource file without a matching id turns the result into the
				/// blank 16 by 16 image rather than an error, so such a break shows up only on
				/// screen.
				/// </summary>
				internal static global::System.Drawing.Bitmap GetBitmap29() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734182231), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap30() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734182210), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static string GetString103() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182269), resourceCulture); }
				        
				internal static string GetString104() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182148), resourceCulture); }
				        
				internal static string GetString105() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182356), resourceCulture); }
				        
				internal static string GetString106() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182395), resourceCulture); }
				        
				internal static string GetString107() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182286), resourceCulture); }
				        
				internal static string GetString108() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183518), resourceCulture); }
				        
				internal static string GetString109() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183522), resourceCulture); }
				        
				internal static string GetString110() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183434), resourceCulture); }
				        
				internal static string GetString111() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183471), resourceCulture); }
				        
				internal static string GetString112() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183671), resourceCulture); }
				        
				internal static string GetString113() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183565), resourceCulture); }
				        
				internal static string GetString114() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183771), resourceCulture); }
				        
				internal static string GetString115() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183701), resourceCulture); }
				        
				internal static string GetString116() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183713), resourceCulture); }
				        
				internal static string GetString117() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183932), resourceCulture); }
				        
				internal static string GetString118() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183870), resourceCulture); }
				        
				internal static string GetString119() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182986), resourceCulture); }
				        
				internal static string GetString120() {
            return GetResourceManager().GetString(StringTable.nmb(-1734182927), resourceCulture); }
				        
				internal static string GetString121() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183122), resourceCulture); }
				        
				internal static string GetString122() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183164), resourceCulture); }
				        
				internal static string GetString123() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183055), resourceCulture); }
				        
				internal static string GetString124() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183256), resourceCulture); }
				        
				internal static string GetString125() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183271), resourceCulture); }
				        
				internal static string GetString126() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183183), resourceCulture); }
				        
				internal static string GetString127() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183365), resourceCulture); }
				        
				internal static string GetString128() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183313), resourceCulture); }
				        
				internal static string GetString129() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183334), resourceCulture); }

				/// <summary>
				/// From GetString130 on, the ids sit in yet another range. The shown code ties a
				/// method's number to its id only by listing both, so neither can be worked out
				/// from the other, and a new accessor needs its id written out.
				/// </summary>
				internal static string GetString130() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184574), resourceCulture); }
				        
				internal static string GetString131() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184459), resourceCulture); }
				        
				internal static string GetString132() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184668), resourceCulture); }
				        
				internal static string GetString133() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184684), resourceCulture); }
				        
				internal static string GetString134() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184627), resourceCulture); }
				        
				internal static string GetString135() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184770), resourceCulture); }
				        
				internal static string GetString136() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184731), resourceCulture); }
				        
				internal static string GetString137() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184922), resourceCulture); }
				        
				internal static string GetString138() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184932), resourceCulture); }
				        
				internal static string GetString139() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184896), resourceCulture); }
				        
				internal static string GetString140() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184049), resourceCulture); }
				        
				internal static string GetString141() {
            return GetResourceManager().GetString(StringTable.nmb(-1734183991), resourceCulture); }
				        
				internal static string GetString142() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184153), resourceCulture); }
				        
				internal static string GetString143() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184085), resourceCulture); }
				        
				internal static string GetString144() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184078), resourceCulture); }
				        
				internal static string GetString145() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184108), resourceCulture); }
				        
				internal static string GetString146() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184317), resourceCulture); }
				        
				internal static string GetString147() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184242), resourceCulture); }
				        
				internal static string GetString148() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184400), resourceCulture); }
				        
				internal static string GetString149() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184341), resourceCulture); }
				        
				internal static string GetString150() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184384), resourceCulture); }
				        
				/// <summary>
				/// The first lookup in a given culture makes the manager load that culture's
				/// resource set. Later lookups in that culture, from any accessor, reuse the loaded
				/// set.
				/// </summary>
				internal static string GetString151() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185538), resourceCulture); }
				        
				internal static string GetString152() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185477), resourceCulture); }
				        
				internal static string GetString153() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185683), resourceCulture); }
				        
				internal static string GetString154() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185698), resourceCulture); }
				        
				internal static string GetString155() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185638), resourceCulture); }
				        
				internal static string GetString156() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185850), resourceCulture); }
				        
				internal static string GetString157() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185740), resourceCulture); }
				        
				internal static string GetString158() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185926), resourceCulture); }
				        
				internal static string GetString159() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185879), resourceCulture); }
				        
				internal static string GetString160() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185890), resourceCulture); }
				        
				internal static string GetString161() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185034), resourceCulture); }
				        
				internal static string GetString162() {
            return GetResourceManager().GetString(StringTable.nmb(-1734184991), resourceCulture); }
				        
				internal static string GetString163() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185008), resourceCulture); }
				        
				internal static string GetString164() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185201), resourceCulture); }
				        
				internal static string GetString165() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185097), resourceCulture); }
				        
				internal static string GetString166() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185311), resourceCulture); }
				        
				internal static string GetString167() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185315), resourceCulture); }
				        
				internal static string GetString168() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185265), resourceCulture); }
				        
				internal static string GetString169() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185421), resourceCulture); }
				        
				internal static string GetString170() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185376), resourceCulture); }
				        
				internal static string GetString171() {
            return GetResourceManager().GetString(StringTable.nmb(-1734185391), resourceCulture); }

				/// <summary>
				/// Every lookup reads resourceCulture at the moment of the call. A
				/// SetResourceCulture on another thread between two of these calls can therefore
				/// give one text in each culture.
				/// </summary>
				internal static string GetString172() {
            return GetResourceManager().GetString(StringTable.nmb(-1734186594), resourceCulture); }
				        
				internal static string GetString173() {
            return GetResourceManager().GetString(StringTable.nmb(-1734186547), resourceCulture); }
				        
				internal static string GetString174() {
            return GetResourceManager().GetString(StringTable.nmb(-1734186703), resourceCulture); }
				        
				internal static string GetString175() {
            return GetResourceManager().GetString(StringTable.nmb(-1734186626), resourceCulture); }
				        
				internal static string GetString176() {
            return GetResourceManager().GetString(StringTable.nmb(-1734186845), resourceCulture); }
				        
				internal static string GetString177() {
            return GetResourceManager().GetString(StringTable.nmb(-1734186868), resourceCulture); }
				        
				internal static string GetString178() {
            return GetResourceManager().GetString(StringTable.nmb(-1734186777), resourceCulture); }
				        
				internal static string GetString179() {
            return GetResourceManager().GetString(StringTable.nmb(-1734186785), resourceCulture); }
				        
				internal static string GetString180() {
            return GetResourceManager().GetString(StringTable.nmb(-1734186956), resourceCulture); }
				        
				internal static string GetString181() {
            return GetResourceManager().GetString(StringTable.nmb(-1734186904), resourceCulture); }
				        
				internal static string GetString182() {
            return GetResourceManager().GetString(StringTable.nmb(-1734186069), resourceCulture); }
				        
				/// <summary>
				/// GetBitmap31 to GetBitmap34, and then GetBitmap35 to GetBitmap52, are bitmap runs
				/// split by three text accessors. The order of the methods means nothing to the
				/// lookup, since each method stands alone with its own id.
				/// </summary>
				internal static global::System.Drawing.Bitmap GetBitmap31() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186086), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap32() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186009), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap33() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734185997), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap34() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186046), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static string GetString183() {
            return GetResourceManager().GetString(StringTable.nmb(-1734186019), resourceCulture); }
				        
				internal static string GetString184() {
            return GetResourceManager().GetString(StringTable.nmb(-1734186231), resourceCulture); }
				        
				internal static string GetString185() {
            return GetResourceManager().GetString(StringTable.nmb(-1734186140), resourceCulture); }
				        
				internal static global::System.Drawing.Bitmap GetBitmap35() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186149), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap36() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186153), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap37() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186332), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap38() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186314), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap39() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186362), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				/// <summary>
				/// GetBitmap040 further down returns exactly this method's result. Changing this id
				/// also changes what GetBitmap040 returns, and the two cannot be pointed at
				/// different images separately.
				/// </summary>
				internal static global::System.Drawing.Bitmap GetBitmap40() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186347), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap41() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186248), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap42() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186252), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap43() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186297), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap44() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186286), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap45() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186464), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap46() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186443), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap47() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186469), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap48() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186388), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap49() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186382), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap50() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186425), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap51() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734186409), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

				/// <summary>
				/// GetBitmap52 starts another id range and follows the same pattern. A missing
				/// image becomes the 16 by 16 placeholder. That size may be smaller than the real
				/// picture, so a layout sized from the returned image also shrinks when the entry
				/// is absent.
				/// </summary>
				internal static global::System.Drawing.Bitmap GetBitmap52() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734187609), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static string GetString186() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187638), resourceCulture); }
				        
				internal static string GetString187() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187627), resourceCulture); }
				        
				internal static string GetString188() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187536), resourceCulture); }
				        
				internal static string GetString189() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187560), resourceCulture); }
				        
				internal static string GetString190() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187717), resourceCulture); }
				        
				internal static string GetString191() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187770), resourceCulture); }
				        
				internal static string GetString192() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187680), resourceCulture); }
				        
				internal static string GetString193() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187701), resourceCulture); }
				        
				internal static string GetString194() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187689), resourceCulture); }
				        
				internal static string GetString195() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187854), resourceCulture); }
				        
				internal static string GetString196() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187899), resourceCulture); }
				        
				internal static string GetString197() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187806), resourceCulture); }
				        
				internal static string GetString198() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187787), resourceCulture); }

                /// <summary>
                /// The manager compares entry names case-sensitively, because its IgnoreCase
                /// property keeps its default of false. The name StringTable.nmb returns must match
                /// the entry's casing exactly, or the lookup falls through to null.
                /// </summary>
                internal static string GetString199() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187822), resourceCulture); }
				        
				internal static string GetString200() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187971), resourceCulture); }
				        
				internal static string GetString201() {
            return GetResourceManager().GetString(StringTable.nmb(-1734188013), resourceCulture); }
				        
				internal static string GetString202() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187913), resourceCulture); }
				        
				internal static string GetString203() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187095), resourceCulture); }
				        
				internal static string GetString204() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187130), resourceCulture); }
				        
				internal static string GetString205() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187016), resourceCulture); }
				        
				internal static string GetString206() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187218), resourceCulture); }
				        
				internal static string GetString207() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187234), resourceCulture); }
				        
				internal static string GetString208() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187147), resourceCulture); }
				        
				internal static string GetString209() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187179), resourceCulture); }
				        
				internal static string GetString210() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187392), resourceCulture); }
				        
				internal static string GetString211() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187290), resourceCulture); }
				        
				internal static string GetString212() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187302), resourceCulture); }
				        
				internal static string GetString213() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187457), resourceCulture); }
				        
				internal static string GetString214() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187501), resourceCulture); }
				        
				internal static string GetString215() {
            return GetResourceManager().GetString(StringTable.nmb(-1734187446), resourceCulture); }

				internal static string GetString216() {
            return GetResourceManager().GetString(StringTable.nmb(-1734188626), resourceCulture); }
				        
				internal static string GetString217() {
            return GetResourceManager().GetString(StringTable.nmb(-1734188663), resourceCulture); }
				        
				internal static string GetString218() {
            return GetResourceManager().GetString(StringTable.nmb(-1734188562), resourceCulture); }
				        
				internal static string GetString219() {
            return GetResourceManager().GetString(StringTable.nmb(-1734188606), resourceCulture); }
				        
				internal static string GetString220() {
            return GetResourceManager().GetString(StringTable.nmb(-1734188765), resourceCulture); }
				        
				internal static string GetString221() {
            return GetResourceManager().GetString(StringTable.nmb(-1734188796), resourceCulture); }
				        
				internal static string GetString222() {
            return GetResourceManager().GetString(StringTable.nmb(-1734188680), resourceCulture); }
				        
				internal static string GetString223() {
            return GetResourceManager().GetString(StringTable.nmb(-1734188717), resourceCulture); }
				        
				/// <summary>
				/// GetBitmap53 and GetBitmap54 are the last accessors that go through
				/// StringTable.nmb. Everything after them, apart from GetBitmap040, looks its entry
				/// up by a literal key.
				/// </summary>
				internal static global::System.Drawing.Bitmap GetBitmap53() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188873), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				internal static global::System.Drawing.Bitmap GetBitmap54() {
            object obj = GetResourceManager().GetObject(StringTable.nmb(-1734188928), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

				        
				/// <summary>
				/// Accessors that callers use under their own names. Their items are looked up by the
				/// accessor's name. A missing text is returned as that name, as the texts above are
				/// their string-table id's text; a missing image is returned as a blank placeholder.
				/// </summary>
				private static string GetNamedString(string name) {
            // Same manager and culture as the numbered family. The key is the literal string
            // passed in and is not translated through StringTable.nmb.
            string text = GetResourceManager().GetString(name, resourceCulture);
            // Only null triggers the fallback, and any non-null text is returned as it is.
            // Example: GetNamedString("AreaLabel") returns the stored text when the entry exists,
            // and the string "AreaLabel" itself when it doesn't. A missing entry therefore shows
            // up to users as its key rather than as a null or an exception.
            return text == null ? name : text; }
				        
				/// <summary>
				/// Reads the literal key through the same two-argument GetObject as the numbered
				/// bitmaps, then casts the result to Bitmap. An entry of another type under the key
				/// throws InvalidCastException from that cast.
				/// </summary>
				private static global::System.Drawing.Bitmap GetNamedBitmap(string name) {
            object obj = GetResourceManager().GetObject(name, resourceCulture);
            if (obj == null) return new global::System.Drawing.Bitmap(16, 16);
            return ((global::System.Drawing.Bitmap)(obj));
        }
				        
				/// <summary>
				/// Forwards to GetBitmap40, so it returns that method's entry through that method's
				/// id. GetNamedBitmap is not involved, and no entry called "GetBitmap040" is ever
				/// looked up.
				/// </summary>
				internal static global::System.Drawing.Bitmap GetBitmap040() {
            return GetBitmap40(); }
				        
				/// <summary>
				/// This is the pattern of the named text accessors: each method passes a literal
				/// key. Renaming the method leaves the key as it was, while editing the literal
				/// changes which entry is read. The literal must equal the entry name in the
				/// resource file exactly, case included.
				/// </summary>
				internal static string AreaLabel() {
            return GetNamedString("AreaLabel"); }
				        
				internal static string BarLabel() {
            return GetNamedString("BarLabel"); }
				        
				internal static string DoughnutLabel() {
            return GetNamedString("DoughnutLabel"); }
				        
				/// <summary>
				/// GetCaption2 to GetCaption13 each read the entry named exactly like the method,
				/// including the leading "Get". An absent one shows its key as the visible text,
				/// for example GetCaption7.
				/// </summary>
				internal static string GetCaption2() {
            return GetNamedString("GetCaption2"); }
				        
				internal static string GetCaption3() {
            return GetNamedString("GetCaption3"); }
				        
				internal static string GetCaption4() {
            return GetNamedString("GetCaption4"); }
				        
				internal static string GetCaption5() {
            return GetNamedString("GetCaption5"); }
				        
				internal static string GetCaption6() {
            return GetNamedString("GetCaption6"); }
				        
				internal static string GetCaption7() {
            return GetNamedString("GetCaption7"); }
				        
				internal static string GetCaption8() {
            return GetNamedString("GetCaption8"); }
				        
				internal static string GetCaption9() {
            return GetNamedString("GetCaption9"); }
				        
				internal static string GetCaption10() {
            return GetNamedString("GetCaption10"); }
				        
				internal static string GetCaption11() {
            return GetNamedString("GetCaption11"); }
				        
				internal static string GetCaption12() {
            return GetNamedString("GetCaption12"); }
				        
				internal static string GetCaption13() {
            return GetNamedString("GetCaption13"); }
				        
				/// <summary>
				/// Read again on each call. A message already on screen keeps its language until
				/// this accessor is called again after a culture change.
				/// </summary>
				internal static string GetSyncRunningMessage() {
            return GetNamedString("GetSyncRunningMessage"); }
				        
				internal static string LineLabel() {
            return GetNamedString("LineLabel"); }
				        
				/// <summary>
				/// Like every named text accessor, this cannot return null: at worst the caller
				/// receives the key string. A caller's null check on its result never takes the
				/// null branch.
				/// </summary>
				internal static string LoadInvalidFileVersionText() {
            return GetNamedString("LoadInvalidFileVersionText"); }
				        
				internal static string LoadPasswordMissingText() {
            return GetNamedString("LoadPasswordMissingText"); }
				        
				/// <summary>
				/// Keys such as OpcaoPadraoNaoSeAplica are used exactly as written. Nothing in this
				/// class maps them to other spellings or other cultures' names; cultures differ
				/// only through the resource files.
				/// </summary>
				internal static string OpcaoPadraoNaoSeAplica() {
            return GetNamedString("OpcaoPadraoNaoSeAplica"); }
				        
				internal static string OpcaoPadraoNenhum() {
            return GetNamedString("OpcaoPadraoNenhum"); }
				        
				internal static string OpcaoPadraoSelecione() {
            return GetNamedString("OpcaoPadraoSelecione"); }
				        
				internal static string OpcaoPadraoTodos() {
            return GetNamedString("OpcaoPadraoTodos"); }
				        
				internal static string PieLabel() {
            return GetNamedString("PieLabel"); }
				        
				internal static string PointLabel() {
            return GetNamedString("PointLabel"); }
				        
				internal static string SplineLabel() {
            return GetNamedString("SplineLabel"); }
				        
				internal static string StepLineLabel() {
            return GetNamedString("StepLineLabel"); }
				        
				/// <summary>
				/// StringResource001 through StringResource142 each read the one key written in
				/// their body. The numbers are just characters of those keys, and nothing here
				/// computes over them. Adding such an accessor means writing both a method and a
				/// matching resource entry.
				/// </summary>
				internal static string StringResource001() {
            return GetNamedString("StringResource001"); }
				        
				internal static string StringResource002() {
            return GetNamedString("StringResource002"); }
				        
				internal static string StringResource003() {
            return GetNamedString("StringResource003"); }
				        
				internal static string StringResource004() {
            return GetNamedString("StringResource004"); }
				        
				internal static string StringResource005() {
            return GetNamedString("StringResource005"); }
				        
				internal static string StringResource006() {
            return GetNamedString("StringResource006"); }
				        
				internal static string StringResource007() {
            return GetNamedString("StringResource007"); }
				        
				internal static string StringResource008() {
            return GetNamedString("StringResource008"); }
				        
				internal static string StringResource009() {
            return GetNamedString("StringResource009"); }
				        
				internal static string StringResource010() {
            return GetNamedString("StringResource010"); }
				        
				internal static string StringResource011() {
            return GetNamedString("StringResource011"); }
				        
				internal static string StringResource012() {
            return GetNamedString("StringResource012"); }
				        
				internal static string StringResource013() {
            return GetNamedString("StringResource013"); }
				        
				internal static string StringResource014() {
            return GetNamedString("StringResource014"); }
				        
				internal static string StringResource015() {
            return GetNamedString("StringResource015"); }
				        
				internal static string StringResource016() {
            return GetNamedString("StringResource016"); }
				        
				internal static string StringResource017() {
            return GetNamedString("StringResource017"); }
				        
				internal static string StringResource018() {
            return GetNamedString("StringResource018"); }
				        
				internal static string StringResource019() {
            return GetNamedString("StringResource019"); }
				        
				internal static string StringResource020() {
            return GetNamedString("StringResource020"); }
				        
				internal static string StringResource039() {
            return GetNamedString("StringResource039"); }
				        
				internal static string StringResource040() {
            return GetNamedString("StringResource040"); }
				        
				internal static string StringResource041() {
            return GetNamedString("StringResource041"); }
				        
				internal static string StringResource042() {
            return GetNamedString("StringResource042"); }
				        
				internal static string StringResource043() {
            return GetNamedString("StringResource043"); }
				        
				internal static string StringResource044() {
            return GetNamedString("StringResource044"); }
				        
				internal static string StringResource045() {
            return GetNamedString("StringResource045"); }
				        
				internal static string StringResource046() {
            return GetNamedString("StringResource046"); }
				        
				internal static string StringResource047() {
            return GetNamedString("StringResource047"); }
				        
				internal static string StringResource048() {
            return GetNamedString("StringResource048"); }
				        
				internal static string StringResource049() {
            return GetNamedString("StringResource049"); }
				        
				internal static string StringResource050() {
            return GetNamedString("StringResource050"); }
				        
				internal static string StringResource051() {
            return GetNamedString("StringResource051"); }
				        
				internal static string StringResource052() {
            return GetNamedString("StringResource052"); }
				        
				internal static string StringResource053() {
            return GetNamedString("StringResource053"); }
				        
				internal static string StringResource054() {
            return GetNamedString("StringResource054"); }
				        
				internal static string StringResource055() {
            return GetNamedString("StringResource055"); }
				        
				internal static string StringResource056() {
            return GetNamedString("StringResource056"); }
				        
				internal static string StringResource057() {
            return GetNamedString("StringResource057"); }
				        
				internal static string StringResource058() {
            return GetNamedString("StringResource058"); }
				        
				internal static string StringResource059() {
            return GetNamedString("StringResource059"); }
				        
				internal static string StringResource060() {
            return GetNamedString("StringResource060"); }
				        
				internal static string StringResource061() {
            return GetNamedString("StringResource061"); }
				        
				internal static string StringResource062() {
            return GetNamedString("StringResource062"); }
				        
				internal static string StringResource063() {
            return GetNamedString("StringResource063"); }
				        
				internal static string StringResource064() {
            return GetNamedString("StringResource064"); }
				        
				internal static string StringResource065() {
            return GetNamedString("StringResource065"); }
				        
				internal static string StringResource066() {
            return GetNamedString("StringResource066"); }
				        
				internal static string StringResource067() {
            return GetNamedString("StringResource067"); }
				        
				internal static string StringResource068() {
            return GetNamedString("StringResource068"); }
				        
				internal static string StringResource069() {
            return GetNamedString("StringResource069"); }
				        
				internal static string StringResource070() {
            return GetNamedString("StringResource070"); }
				        
				internal static string StringResource071() {
            return GetNamedString("StringResource071"); }
				        
				internal static string StringResource072() {
            return GetNamedString("StringResource072"); }
				        
				internal static string StringResource073() {
            return GetNamedString("StringResource073"); }
				        
				internal static string StringResource074() {
            return GetNamedString("StringResource074"); }
				        
				internal static string StringResource075() {
            return GetNamedString("StringResource075"); }
				        
				internal static string StringResource076() {
            return GetNamedString("StringResource076"); }
				        
				internal static string StringResource077() {
            return GetNamedString("StringResource077"); }
				        
				internal static string StringResource078() {
            return GetNamedString("StringResource078"); }
				        
				internal static string StringResource079() {
            return GetNamedString("StringResource079"); }
				        
				internal static string StringResource080() {
            return GetNamedString("StringResource080"); }
				        
				internal static string StringResource081() {
            return GetNamedString("StringResource081"); }
				        
				internal static string StringResource082() {
            return GetNamedString("StringResource082"); }
				        
				internal static string StringResource083() {
            return GetNamedString("StringResource083"); }
				        
				internal static string StringResource084() {
            return GetNamedString("StringResource084"); }
				        
				internal static string StringResource085() {
            return GetNamedString("StringResource085"); }
				        
				internal static string StringResource086() {
            return GetNamedString("StringResource086"); }
				        
				internal static string StringResource087() {
            return GetNamedString("StringResource087"); }
				        
				internal static string StringResource088() {
            return GetNamedString("StringResource088"); }
				        
				internal static string StringResource089() {
            return GetNamedString("StringResource089"); }
				        
				internal static string StringResource090() {
            return GetNamedString("StringResource090"); }
				        
				internal static string StringResource091() {
            return GetNamedString("StringResource091"); }
				        
				internal static string StringResource092() {
            return GetNamedString("StringResource092"); }
				        
				internal static string StringResource093() {
            return GetNamedString("StringResource093"); }
				        
				/// <summary>
				/// These keys are independent of the numbered family. StringResource095 and
				/// GetString095 read different entries by different routes, and a change to one has
				/// no effect on the other.
				/// </summary>
				internal static string StringResource095() {
            return GetNamedString("StringResource095"); }
				        
				internal static string StringResource096() {
            return GetNamedString("StringResource096"); }
				        
				internal static string StringResource097() {
            return GetNamedString("StringResource097"); }
				        
				internal static string StringResource099() {
            return GetNamedString("StringResource099"); }
				        
				internal static string StringResource100() {
            return GetNamedString("StringResource100"); }
				        
				internal static string StringResource102() {
            return GetNamedString("StringResource102"); }
				        
				internal static string StringResource103() {
            return GetNamedString("StringResource103"); }
				        
				internal static string StringResource104() {
            return GetNamedString("StringResource104"); }
				        
				internal static string StringResource105() {
            return GetNamedString("StringResource105"); }
				        
				internal static string StringResource106() {
            return GetNamedString("StringResource106"); }
				        
				internal static string StringResource107() {
            return GetNamedString("StringResource107"); }
				        
				internal static string StringResource108() {
            return GetNamedString("StringResource108"); }
				        
				internal static string StringResource109() {
            return GetNamedString("StringResource109"); }
				        
				internal static string StringResource110() {
            return GetNamedString("StringResource110"); }
				        
				internal static string StringResource111() {
            return GetNamedString("StringResource111"); }
				        
				internal static string StringResource112() {
            return GetNamedString("StringResource112"); }
				        
				internal static string StringResource113() {
            return GetNamedString("StringResource113"); }
				        
				internal static string StringResource114() {
            return GetNamedString("StringResource114"); }
				        
				internal static string StringResource115() {
            return GetNamedString("StringResource115"); }
				        
				internal static string StringResource116() {
            return GetNamedString("StringResource116"); }
				        
				internal static string StringResource117() {
            return GetNamedString("StringResource117"); }
				        
				internal static string StringResource118() {
            return GetNamedString("StringResource118"); }
				        
				internal static string StringResource119() {
            return GetNamedString("StringResource119"); }
				        
				internal static string StringResource120() {
            return GetNamedString("StringResource120"); }
				        
				internal static string StringResource121() {
            return GetNamedString("StringResource121"); }
				        
				internal static string StringResource122() {
            return GetNamedString("StringResource122"); }
				        
				internal static string StringResource123() {
            return GetNamedString("StringResource123"); }
				        
				internal static string StringResource124() {
            return GetNamedString("StringResource124"); }
				        
				internal static string StringResource125() {
            return GetNamedString("StringResource125"); }
				        
				internal static string StringResource126() {
            return GetNamedString("StringResource126"); }
				        
				internal static string StringResource127() {
            return GetNamedString("StringResource127"); }
				        
				internal static string StringResource128() {
            return GetNamedString("StringResource128"); }
				        
				internal static string StringResource130() {
            return GetNamedString("StringResource130"); }
				        
				internal static string StringResource131() {
            return GetNamedString("StringResource131"); }
				        
				internal static string StringResource132() {
            return GetNamedString("StringResource132"); }
				        
				internal static string StringResource133() {
            return GetNamedString("StringResource133"); }
				        
				internal static string StringResource134() {
            return GetNamedString("StringResource134"); }
				        
				internal static string StringResource135() {
            return GetNamedString("StringResource135"); }
				        
				internal static string StringResource136() {
            return GetNamedString("StringResource136"); }
				        
				internal static string StringResource137() {
            return GetNamedString("StringResource137"); }
				        
				internal static string StringResource138() {
            return GetNamedString("StringResource138"); }
				        
				internal static string StringResource139() {
            return GetNamedString("StringResource139"); }
				        
				internal static string StringResource140() {
            return GetNamedString("StringResource140"); }
				        
				internal static string StringResource141() {
            return GetNamedString("StringResource141"); }
				        
				internal static string StringResource142() {
            return GetNamedString("StringResource142"); }
				        
				/// <summary>
				/// Short keys such as qde are looked up literally, like every other key. An absent
				/// one reaches the caller as the three letters of its key.
				/// </summary>
				internal static string qde() {
            return GetNamedString("qde"); }
				        
				internal static string qdf() {
            return GetNamedString("qdf"); }
				        
				internal static string qdg() {
            return GetNamedString("qdg"); }
				        
				internal static string qdh() {
            return GetNamedString("qdh"); }
				        
				internal static string qdi() {
            return GetNamedString("qdi"); }
				        
				internal static string qdj() {
            return GetNamedString("qdj"); }
				        
				internal static string qer() {
            return GetNamedString("qer"); }
				        
				internal static string qfg() {
            return GetNamedString("qfg"); }
				        
				internal static string qfh() {
            return GetNamedString("qfh"); }
				        
				internal static string qfi() {
            return GetNamedString("qfi"); }
				        
				internal static string qfj() {
            return GetNamedString("qfj"); }
				        
				internal static string qfk() {
            return GetNamedString("qfk"); }
				        
				internal static string qfl() {
            return GetNamedString("qfl"); }
				        
				internal static string qfm() {
            return GetNamedString("qfm"); }
				        
				internal static string qfn() {
            return GetNamedString("qfn"); }
				        
				internal static string qfo() {
            return GetNamedString("qfo"); }
				        
				internal static string qfp() {
            return GetNamedString("qfp"); }
				        
				internal static string qfq() {
            return GetNamedString("qfq"); }
				        
				internal static string qfr() {
            return GetNamedString("qfr"); }
				        
				internal static string qfs() {
            return GetNamedString("qfs"); }
				        
				internal static string qgd() {
            return GetNamedString("qgd"); }
				        
				internal static string qge() {
            return GetNamedString("qge"); }
				        
				internal static string qgf() {
            return GetNamedString("qgf"); }
				        
				internal static string qgg() {
            return GetNamedString("qgg"); }
				        
				internal static string qgh() {
            return GetNamedString("qgh"); }
				        
				internal static string qgk() {
            return GetNamedString("qgk"); }
				        
				internal static string qgm() {
            return GetNamedString("qgm"); }
				        
				internal static string qgn() {
            return GetNamedString("qgn"); }
				        
				internal static string qgo() {
            return GetNamedString("qgo"); }
				        
				internal static string qgq() {
            return GetNamedString("qgq"); }
				        
				internal static string qgu() {
            return GetNamedString("qgu"); }
				        
				internal static string qgv() {
            return GetNamedString("qgv"); }
				        
				internal static string qgw() {
            return GetNamedString("qgw"); }
				        
				/// <summary>
				/// Each of these keys resolves separately. There is no shared prefix lookup or
				/// grouping, so qha and qhb, for example, are two unrelated entries.
				/// </summary>
				internal static string qha() {
            return GetNamedString("qha"); }
				        
				internal static string qhb() {
            return GetNamedString("qhb"); }
				        
				internal static string qhc() {
            return GetNamedString("qhc"); }
				        
				internal static string qhd() {
            return GetNamedString("qhd"); }
				        
				internal static string qhe() {
            return GetNamedString("qhe"); }
				        
				internal static string qhf() {
            return GetNamedString("qhf"); }
				        
				internal static string qhg() {
            return GetNamedString("qhg"); }
				        
				internal static string qhh() {
            return GetNamedString("qhh"); }
				        
				internal static string qhi() {
            return GetNamedString("qhi"); }
				        
				internal static string qhj() {
            return GetNamedString("qhj"); }
				        
				internal static string qhk() {
            return GetNamedString("qhk"); }
				        
				internal static string qhl() {
            return GetNamedString("qhl"); }
				        
				internal static string qhm() {
            return GetNamedString("qhm"); }
				        
				internal static string qhn() {
            return GetNamedString("qhn"); }
				        
				internal static string qho() {
            return GetNamedString("qho"); }
				        
				internal static string qhp() {
            return GetNamedString("qhp"); }
				        
				internal static string qhq() {
            return GetNamedString("qhq"); }
				        
				internal static string qhr() {
            return GetNamedString("qhr"); }
				        
				internal static string qhs() {
            return GetNamedString("qhs"); }
				        
				internal static string qht() {
            return GetNamedString("qht"); }
				        
				internal static string qhu() {
            return GetNamedString("qhu"); }
				        
				internal static string qhv() {
            return GetNamedString("qhv"); }
				        
				internal static string qhw() {
            return GetNamedString("qhw"); }
				        
				internal static string qhx() {
            return GetNamedString("qhx"); }
				        
				/// <summary>
				/// This is the pattern of the named image accessors: the literal key is the
				/// method's own name. An absent entry yields a new blank 16 by 16 bitmap instead of
				/// null, so every image slot receives something drawable.
				/// </summary>
				internal static global::System.Drawing.Bitmap ActionImage() {
            return GetNamedBitmap("ActionImage"); }
				        
				internal static global::System.Drawing.Bitmap AddIcon() {
            return GetNamedBitmap("AddIcon"); }
				        
				/// <summary>
				/// BitmapResource001 to BitmapResource102 read keys of exactly that form. They
				/// share nothing with the numbered GetBitmapNN accessors; BitmapResource040 and
				/// GetBitmap040, for instance, reach their entries by different routes.
				/// </summary>
				internal static global::System.Drawing.Bitmap BitmapResource001() {
            return GetNamedBitmap("BitmapResource001"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource006() {
            return GetNamedBitmap("BitmapResource006"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource008() {
            return GetNamedBitmap("BitmapResource008"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource010() {
            return GetNamedBitmap("BitmapResource010"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource011() {
            return GetNamedBitmap("BitmapResource011"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource015() {
            return GetNamedBitmap("BitmapResource015"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource016() {
            return GetNamedBitmap("BitmapResource016"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource022() {
            return GetNamedBitmap("BitmapResource022"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource023() {
            return GetNamedBitmap("BitmapResource023"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource024() {
            return GetNamedBitmap("BitmapResource024"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource026() {
            return GetNamedBitmap("BitmapResource026"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource028() {
            return GetNamedBitmap("BitmapResource028"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource029() {
            return GetNamedBitmap("BitmapResource029"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource030() {
            return GetNamedBitmap("BitmapResource030"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource031() {
            return GetNamedBitmap("BitmapResource031"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource034() {
            return GetNamedBitmap("BitmapResource034"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource035() {
            return GetNamedBitmap("BitmapResource035"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource039() {
            return GetNamedBitmap("BitmapResource039"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource040() {
            return GetNamedBitmap("BitmapResource040"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource041() {
            return GetNamedBitmap("BitmapResource041"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource043() {
            return GetNamedBitmap("BitmapResource043"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource044() {
            return GetNamedBitmap("BitmapResource044"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource045() {
            return GetNamedBitmap("BitmapResource045"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource054() {
            return GetNamedBitmap("BitmapResource054"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource069() {
            return GetNamedBitmap("BitmapResource069"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource072() {
            return GetNamedBitmap("BitmapResource072"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource077() {
            return GetNamedBitmap("BitmapResource077"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource080() {
            return GetNamedBitmap("BitmapResource080"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource082() {
            return GetNamedBitmap("BitmapResource082"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource083() {
            return GetNamedBitmap("BitmapResource083"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource085() {
            return GetNamedBitmap("BitmapResource085"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource086() {
            return GetNamedBitmap("BitmapResource086"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource088() {
            return GetNamedBitmap("BitmapResource088"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource090() {
            return GetNamedBitmap("BitmapResource090"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource091() {
            return GetNamedBitmap("BitmapResource091"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource092() {
            return GetNamedBitmap("BitmapResource092"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource093() {
            return GetNamedBitmap("BitmapResource093"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource094() {
            return GetNamedBitmap("BitmapResource094"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource096() {
            return GetNamedBitmap("BitmapResource096"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource101() {
            return GetNamedBitmap("BitmapResource101"); }
				        
				internal static global::System.Drawing.Bitmap BitmapResource102() {
            return GetNamedBitmap("BitmapResource102"); }
				        
				internal static global::System.Drawing.Bitmap CollapseAllIcon() {
            return GetNamedBitmap("CollapseAllIcon"); }
				        
				internal static global::System.Drawing.Bitmap DatabaseImage() {
            return GetNamedBitmap("DatabaseImage"); }
				        
				internal static global::System.Drawing.Bitmap EditIcon() {
            return GetNamedBitmap("EditIcon"); }
				        
				internal static global::System.Drawing.Bitmap ExpandAllIcon() {
            return GetNamedBitmap("ExpandAllIcon"); }
				        
				/// <summary>
				/// Each call returns what the manager yields for this key and the current culture
				/// at that moment. This class caches nothing, so a culture change is visible on the
				/// next call.
				/// </summary>
				internal static global::System.Drawing.Bitmap GetDetailsImage() {
            return GetNamedBitmap("GetDetailsImage"); }
				        
				internal static global::System.Drawing.Bitmap GetDocumentFiveGlyph() {
            return GetNamedBitmap("GetDocumentFiveGlyph"); }
				        
				internal static global::System.Drawing.Bitmap GetDocumentSixGlyph() {
            return GetNamedBitmap("GetDocumentSixGlyph"); }
				        
				internal static global::System.Drawing.Bitmap GetDocumentsLargeGlyph() {
            return GetNamedBitmap("GetDocumentsLargeGlyph"); }
				        
				internal static global::System.Drawing.Bitmap GetExportGlyph() {
            return GetNamedBitmap("GetExportGlyph"); }
				        
				internal static global::System.Drawing.Bitmap GetExportLargeGlyph() {
            return GetNamedBitmap("GetExportLargeGlyph"); }
				        
				internal static global::System.Drawing.Bitmap GetGridGlyph() {
            return GetNamedBitmap("GetGridGlyph"); }
				        
				internal static global::System.Drawing.Bitmap GetImageResource1() {
            return GetNamedBitmap("GetImageResource1"); }
				        
				internal static global::System.Drawing.Bitmap GetImageResource2() {
            return GetNamedBitmap("GetImageResource2"); }
				        
				internal static global::System.Drawing.Bitmap GetLogClearLargeGlyph() {
            return GetNamedBitmap("GetLogClearLargeGlyph"); }
				        
				internal static global::System.Drawing.Bitmap GetLogGlyph() {
            return GetNamedBitmap("GetLogGlyph"); }
				        
				internal static global::System.Drawing.Bitmap GetLogLargeGlyph() {
            return GetNamedBitmap("GetLogLargeGlyph"); }
				        
				internal static global::System.Drawing.Bitmap GetLogoffLargeGlyph() {
            return GetNamedBitmap("GetLogoffLargeGlyph"); }
				        
				/// <summary>
				/// GetNodeImage1 to GetNodeImage5 are five separate keys. For two of them to show
				/// the same picture, the resource file has to hold that picture under each key.
				/// </summary>
				internal static global::System.Drawing.Bitmap GetNodeImage1() {
            return GetNamedBitmap("GetNodeImage1"); }
				        
				internal static global::System.Drawing.Bitmap GetNodeImage2() {
            return GetNamedBitmap("GetNodeImage2"); }
				        
				internal static global::System.Drawing.Bitmap GetNodeImage3() {
            return GetNamedBitmap("GetNodeImage3"); }
				        
				internal static global::System.Drawing.Bitmap GetNodeImage4() {
            return GetNamedBitmap("GetNodeImage4"); }
				        
				internal static global::System.Drawing.Bitmap GetNodeImage5() {
            return GetNamedBitmap("GetNodeImage5"); }
				        
				internal static global::System.Drawing.Bitmap GetPageImage() {
            return GetNamedBitmap("GetPageImage"); }
				        
				internal static global::System.Drawing.Bitmap GetPasswordLargeGlyph() {
            return GetNamedBitmap("GetPasswordLargeGlyph"); }
				        
				internal static global::System.Drawing.Bitmap GetProgressGlyph() {
            return GetNamedBitmap("GetProgressGlyph"); }
				        
				internal static global::System.Drawing.Bitmap GetSecondaryGlyph() {
            return GetNamedBitmap("GetSecondaryGlyph"); }
				        
				internal static global::System.Drawing.Bitmap GetSequenceImage() {
            return GetNamedBitmap("GetSequenceImage"); }
				        
				internal static global::System.Drawing.Bitmap GetServiceGlyph() {
            return GetNamedBitmap("GetServiceGlyph"); }
				        
				internal static global::System.Drawing.Bitmap GetServiceLargeGlyph() {
            return GetNamedBitmap("GetServiceLargeGlyph"); }
				        
				internal static global::System.Drawing.Bitmap GetSettingsBitmap() {
            return GetNamedBitmap("GetSettingsBitmap"); }
				        
				internal static global::System.Drawing.Bitmap GetSharedGlyph() {
            return GetNamedBitmap("GetSharedGlyph"); }
				        
				internal static global::System.Drawing.Bitmap GetSubpageImage() {
            return GetNamedBitmap("GetSubpageImage"); }
				        
				internal static global::System.Drawing.Bitmap GetSummaryGlyph() {
            return GetNamedBitmap("GetSummaryGlyph"); }
				        
				internal static global::System.Drawing.Bitmap GetToolImage() {
            return GetNamedBitmap("GetToolImage"); }
				        
				internal static global::System.Drawing.Bitmap GetTreeImage() {
            return GetNamedBitmap("GetTreeImage"); }
				        
				internal static global::System.Drawing.Bitmap HiddenGroupImage() {
            return GetNamedBitmap("HiddenGroupImage"); }
				        
				internal static global::System.Drawing.Bitmap LoadCardIcon() {
            return GetNamedBitmap("LoadCardIcon"); }
				        
				internal static global::System.Drawing.Bitmap LoadDefaultIcon() {
            return GetNamedBitmap("LoadDefaultIcon"); }
				        
				/// <summary>
				/// Keys that carry digits, like LoadImage246, are matched as plain text. The digits
				/// select nothing beyond being part of the key.
				/// </summary>
				internal static global::System.Drawing.Bitmap LoadImage246() {
            return GetNamedBitmap("LoadImage246"); }
				        
				internal static global::System.Drawing.Bitmap RecordsLargeImage() {
            return GetNamedBitmap("RecordsLargeImage"); }
				        
				internal static global::System.Drawing.Bitmap RecordsSmallImage() {
            return GetNamedBitmap("RecordsSmallImage"); }
				        
				internal static global::System.Drawing.Bitmap ReportIcon() {
            return GetNamedBitmap("ReportIcon"); }
				        
				internal static global::System.Drawing.Bitmap SecondaryActionImage() {
            return GetNamedBitmap("SecondaryActionImage"); }
				        
				internal static global::System.Drawing.Bitmap StateImage() {
            return GetNamedBitmap("StateImage"); }
				        
				internal static global::System.Drawing.Bitmap TreeViewImage() {
            return GetNamedBitmap("TreeViewImage"); }
				        
				/// <summary>
				/// Keys uuu to uwu use the same literal lookup. An absent one yields the same 16 by
				/// 16 placeholder as every other missing image, created new on each call.
				/// </summary>
				internal static global::System.Drawing.Bitmap uuu() {
            return GetNamedBitmap("uuu"); }
				        
				internal static global::System.Drawing.Bitmap uuy() {
            return GetNamedBitmap("uuy"); }
				        
				internal static global::System.Drawing.Bitmap uvb() {
            return GetNamedBitmap("uvb"); }
				        
				internal static global::System.Drawing.Bitmap uvd() {
            return GetNamedBitmap("uvd"); }
				        
				internal static global::System.Drawing.Bitmap uvj() {
            return GetNamedBitmap("uvj"); }
				        
				internal static global::System.Drawing.Bitmap uvl() {
            return GetNamedBitmap("uvl"); }
				        
				internal static global::System.Drawing.Bitmap uvp() {
            return GetNamedBitmap("uvp"); }
				        
				internal static global::System.Drawing.Bitmap uwd() {
            return GetNamedBitmap("uwd"); }
				        
				internal static global::System.Drawing.Bitmap uwk() {
            return GetNamedBitmap("uwk"); }
				        
				internal static global::System.Drawing.Bitmap uwo() {
            return GetNamedBitmap("uwo"); }
				        
				internal static global::System.Drawing.Bitmap uwr() {
            return GetNamedBitmap("uwr"); }
				        
				internal static global::System.Drawing.Bitmap uwu() {
            return GetNamedBitmap("uwu"); }
    }
