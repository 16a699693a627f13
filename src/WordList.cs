/*
 * Holds the game's sounds and words as data only: four onset lists from single consonants up to
 * three-letter clusters, three rime lists, the list of words their joinings spell, and four level
 * arrays. WordList has no methods and no Update; other scripts reach it as a component, as
 * GameGen.wordList does in the example scene, and read its fields. Scenes.BuildGame copies
 * onsetList1 and rimeList1 into working lists before drawing twelve tiles from each, so these
 * arrays stay as written. As public fields of a MonoBehaviour they are serialized, and values
 * saved with a scene or prefab replace these initial values.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every field is public and set by an initializer, so each new component starts with the same
/// lists. onsetList1 holds 19 single consonants, all distinct.
/// </summary>
public class WordList : MonoBehaviour
{
    // Lists grow in difficulty; fullWordList: every onset+rime pair here that is a dictionary word.
    public string[] onsetList1 = new string[]
    {
        "b", "c", "d", "f", "g", "h", "j", "k", "l", "m", "n", "p", "r", "s", "t", "v", "w", "y",
        "z"
    };
    /// <summary>
    /// Ten two-letter onsets, for example "ch" + "ip" = "chip" and "kn" + "ock" = "knock", both in
    /// fullWordList.
    /// </summary>
    public string[] onsetList2 = new string[]
    {
        "ch", "sh", "th", "wh", "ph", "kn", "wr", "qu", "gn", "gu"
    };
    /// <summary>
    /// Twenty-one two-letter blends, for example "st" + "ing" = "sting" and "tr" + "ick" = "trick".
    /// </summary>
    public string[] onsetList3 = new string[]
    {
        "bl", "br", "cl", "cr", "dr", "fl", "fr", "gl", "gr", "pl", "pr", "sc", "sk", "sl", "sm",
        "sn", "sp", "st", "sw", "tr", "tw"
    };
    /// <summary>
    /// Eight three-letter onsets, for example "str" + "ing" = "string", "thw" + "ack" = "thwack"
    /// and "squ" + "ash" = "squash".
    /// </summary>
    public string[] onsetList4 = new string[]
    {
        "scr", "spl", "spr", "str", "squ", "thr", "shr", "thw"
    };
    /// <summary>
    /// Twenty-four distinct two-letter rimes. BuildGame draws 12 of these and 12 of onsetList1's 19
    /// without putting any back, so both lists need at least 12 entries, and a duplicate entry
    /// would let two tiles show the same sound.
    /// </summary>
    public string[] rimeList1 = new string[]
    {
        "at", "an", "ap", "ad", "ag", "am", "ed", "en", "et", "ig", "in", "it", "ip", "op", "ot",
        "og", "ug", "un", "ut", "ub", "ab", "id", "ob", "im"
    };
    /// <summary>
    /// Eighteen three-letter rimes, for example "b" + "ell" = "bell", "cl" + "ock" = "clock" and
    /// "thr" + "ong" = "throng".
    /// </summary>
    public string[] rimeList2 = new string[]
    {
        "ell", "ill", "all", "ack", "ick", "ock", "uck", "ing", "ink", "ank", "ash", "ish", "ush",
        "est", "ust", "amp", "ump", "ong"
    };
    /// <summary>
    /// Seventeen rimes of two to four letters, from "ay" and "ee" to "ight"; for example "br" +
    /// "ight" = "bright" and "str" + "ay" = "stray".
    /// </summary>
    public string[] rimeList3 = new string[]
    {
        "eed", "eat", "ake", "ate", "ail", "ain", "ay", "ee", "ight", "ine", "oat", "oke", "ide",
        "ope", "eep", "ear", "one"
    };
    /// <summary>
    /// Lowercase and in alphabetical order, like the lowercase onsets and rimes, so a joined pair
    /// such as "bl" + "ab" = "blab" can be matched without case changes. As a List, a membership
    /// test such as Contains scans it from the start. A word reachable from several list levels,
    /// such as "spl" + "ash" = "splash", appears once.
    /// </summary>
    public List<string> fullWordList = new List<string>
    {
        "back", "bad", "bag", "bail", "bake", "ball", "ban", "bank", "bash", "bat", "bate", "bay",
        "bear", "beat", "bed", "bee", "beep", "bell", "best", "bet", "bid", "bide", "big", "bight",
        "bill", "bin", "bit", "blab", "black", "blank", "blat", "bleat", "bled", "bleed", "bleep",
        "blest", "blight", "bling", "blink", "blip", "bloat", "blob", "block", "blog", "blot",
        "blush", "boat", "bob", "bog", "bone", "bop", "bot", "brad", "brag", "brain", "brake",
        "bran", "brash", "brat", "bray", "bred", "breed", "brick", "bride", "brig", "bright",
        "brim", "brine", "bring", "brink", "broke", "brush", "buck", "bug", "bump", "bun", "bush",
        "bust", "but", "cab", "cad", "cake", "call", "cam", "camp", "can", "cap", "cash", "cat",
        "cell", "chad", "chain", "champ", "chap", "chat", "cheat", "cheep", "chest", "chick",
        "chid", "chide", "chill", "chin", "chip", "chit", "chock", "choke", "chop", "chuck", "chug",
        "chump", "clack", "clad", "clam", "clamp", "clan", "clank", "clap", "clash", "clay",
        "clear", "cleat", "click", "cling", "clink", "clip", "clock", "clog", "clone", "clop",
        "clot", "club", "cluck", "clump", "coat", "cob", "cog", "cone", "cop", "cope", "cot",
        "crab", "crack", "crag", "cram", "cramp", "crank", "crash", "crate", "cray", "creed",
        "creep", "crest", "crick", "crock", "crone", "crop", "crush", "crust", "cub", "cut", "dab",
        "dad", "dam", "damp", "dank", "dash", "date", "day", "dear", "deed", "deep", "dell", "den",
        "did", "dig", "dill", "dim", "din", "dine", "ding", "dip", "dish", "dock", "dog", "done",
        "dot", "drab", "drag", "drain", "drake", "dram", "drank", "dray", "drill", "drink", "drip",
        "drone", "drop", "drub", "drug", "dub", "duck", "dug", "dump", "dun", "dust", "fad", "fail",
        "fain", "fake", "fall", "fan", "fat", "fate", "fear", "feat", "fed", "fee", "feed", "fell",
        "fen", "fest", "fig", "fight", "fill", "fin", "fine", "fink", "fish", "fit", "flab",
        "flack", "flag", "flail", "flake", "flan", "flank", "flap", "flash", "flat", "flay", "fled",
        "flee", "flick", "flight", "fling", "flip", "flit", "float", "flock", "flog", "flop",
        "flub", "flush", "fob", "fog", "fop", "frack", "frail", "frank", "frat", "fray", "free",
        "freed", "fret", "fright", "frill", "frock", "frog", "frump", "fun", "gab", "gad", "gag",
        "gain", "gall", "gap", "gash", "gate", "gay", "gear", "gee", "geed", "gen", "get", "gig",
        "gill", "gin", "glad", "glee", "glen", "glide", "gloat", "glob", "glop", "glut", "gnash",
        "gnat", "goat", "gob", "gone", "gong", "got", "grab", "grad", "grail", "grain", "gram",
        "grate", "gray", "great", "greed", "grid", "grill", "grim", "grin", "grip", "grit", "grog",
        "grope", "grub", "guest", "guide", "gun", "gush", "gust", "gut", "hack", "had", "hag",
        "hail", "hake", "hall", "ham", "hank", "hash", "hat", "hate", "hay", "hear", "heat", "heed",
        "hen", "hid", "hide", "hill", "him", "hing", "hip", "hit", "hob", "hock", "hog", "hone",
        "hop", "hope", "hot", "hub", "hug", "hump", "hush", "hut", "jab", "jack", "jag", "jail",
        "jam", "jay", "jeep", "jell", "jest", "jet", "jig", "job", "jock", "jog", "joke", "jot",
        "jug", "jump", "just", "jut", "keep", "ken", "kick", "kid", "kill", "kin", "king", "kit",
        "knack", "knee", "kneed", "knell", "knight", "knit", "knob", "knock", "knot", "lab", "lack",
        "lad", "lag", "lain", "lake", "lam", "lamp", "lank", "lap", "lash", "lat", "late", "lay",
        "led", "lee", "lest", "let", "lick", "lid", "light", "line", "link", "lip", "lit", "lob",
        "lock", "log", "lone", "long", "lop", "lope", "lot", "luck", "lug", "lump", "lush", "mad",
        "mail", "main", "make", "mall", "man", "map", "mash", "mat", "mate", "may", "meat", "med",
        "men", "met", "mid", "might", "mill", "min", "mine", "mink", "moat", "mob", "mock", "mop",
        "mope", "muck", "mug", "mush", "must", "nab", "nag", "nail", "nap", "nay", "near", "neat",
        "need", "nest", "net", "nick", "night", "nine", "nip", "nit", "none", "nope", "not", "nub",
        "nun", "nut", "pack", "pad", "pail", "pain", "pall", "pan", "pap", "pat", "pate", "pay",
        "pear", "peat", "pee", "peed", "peep", "pen", "pest", "pet", "phish", "phone", "pick",
        "pig", "pill", "pin", "pine", "ping", "pink", "pip", "pit", "plain", "plan", "plank",
        "plate", "play", "pleat", "pled", "plight", "plop", "plot", "pluck", "plug", "plump",
        "plush", "pock", "poke", "pone", "pop", "pope", "pot", "pram", "prank", "prate", "pray",
        "pride", "prig", "prim", "prone", "prong", "prop", "pub", "puck", "pug", "pump", "pun",
        "push", "put", "quack", "quad", "quail", "quake", "quash", "quay", "quell", "quest",
        "quick", "quid", "quill", "quine", "quip", "quit", "rack", "rag", "rail", "rain", "rake",
        "ram", "ramp", "ran", "rank", "rap", "rash", "rat", "rate", "ray", "rear", "red", "reed",
        "rest", "rick", "rid", "ride", "rig", "right", "rill", "rim", "ring", "rink", "rip", "rob",
        "rock", "rope", "rot", "rub", "rug", "rump", "run", "rush", "rust", "rut", "sack", "sad",
        "sag", "sail", "sake", "sank", "sap", "sash", "sat", "sate", "say", "scab", "scad", "scam",
        "scamp", "scan", "scat", "scone", "scope", "scram", "scrap", "scrip", "scrub", "sear",
        "seat", "see", "seed", "seep", "sell", "set", "shack", "shad", "shake", "shall", "sham",
        "shank", "shear", "shed", "sheep", "shell", "shill", "shim", "shin", "shine", "ship",
        "shock", "shone", "shop", "shot", "shrank", "shred", "shrill", "shrine", "shrink", "shrub",
        "shrug", "shuck", "shun", "shush", "shut", "sick", "side", "sight", "sill", "sim", "sin",
        "sine", "sing", "sink", "sip", "sit", "skate", "skid", "skill", "skim", "skin", "skip",
        "skit", "slab", "slack", "slain", "slake", "slam", "slap", "slash", "slat", "slate", "slay",
        "sled", "sleep", "slick", "slid", "slide", "slight", "slim", "sling", "slink", "slip",
        "slit", "slob", "slog", "slop", "slope", "slot", "slug", "slump", "slush", "smack", "small",
        "smash", "smear", "smell", "smit", "smock", "smog", "smoke", "smug", "snack", "snag",
        "snail", "snake", "snap", "snide", "snip", "snit", "snob", "snot", "snub", "snuck", "snug",
        "sob", "sock", "song", "sop", "sot", "spake", "spam", "span", "spat", "spate", "spay",
        "spear", "sped", "speed", "spell", "spill", "spin", "spine", "spit", "splash", "splat",
        "splay", "spline", "split", "spoke", "spot", "sprain", "sprat", "spray", "spree", "spreed",
        "sprig", "spring", "spun", "squab", "squad", "squall", "squash", "squat", "squid", "squish",
        "stab", "stack", "stag", "stain", "stake", "stall", "stamp", "stank", "stash", "stat",
        "state", "stay", "steed", "steep", "stick", "still", "sting", "stink", "stoat", "stock",
        "stoke", "stone", "stop", "strain", "strap", "stray", "stride", "string", "strip", "stroke",
        "strong", "strop", "struck", "strut", "stub", "stuck", "stump", "stun", "sub", "suck",
        "sump", "sun", "swab", "swag", "swain", "swam", "swamp", "swan", "swank", "swap", "swash",
        "swat", "sway", "swear", "sweat", "sweep", "swell", "swig", "swill", "swim", "swine",
        "swing", "swish", "swop", "tab", "tack", "tad", "tag", "tail", "take", "tall", "tam",
        "tamp", "tan", "tank", "tap", "tat", "tear", "teat", "tee", "teed", "tell", "ten", "test",
        "than", "thank", "that", "thee", "then", "thick", "thin", "thine", "thing", "think",
        "thong", "thrall", "thrash", "threat", "three", "thrill", "throat", "throb", "throne",
        "throng", "thrush", "thrust", "thug", "thump", "thwack", "tick", "tide", "tight", "till",
        "tin", "tine", "ting", "tip", "tog", "tone", "tong", "top", "tot", "track", "trail",
        "train", "tram", "tramp", "trap", "trash", "tray", "treat", "tree", "treed", "trick",
        "trig", "trill", "trim", "trip", "trope", "trot", "truck", "trump", "trust", "tub", "tuck",
        "tug", "tun", "twain", "twee", "tweed", "twig", "twill", "twin", "twine", "twit", "vain",
        "vamp", "van", "vat", "veep", "vest", "vet", "vim", "vine", "wack", "wad", "wag", "wail",
        "wake", "wall", "wan", "wash", "way", "wear", "wed", "wee", "weed", "weep", "well", "wen",
        "west", "wet", "whack", "wham", "what", "wheat", "when", "whet", "whim", "whine", "whip",
        "whit", "wick", "wide", "wig", "wight", "will", "win", "wine", "wing", "wink", "wish",
        "wit", "woke", "wot", "wrack", "wrap", "wren", "wrest", "wright", "wring", "writ", "wrong",
        "yack", "yam", "yank", "yap", "year", "yell", "yen", "yest", "yet", "yip", "yock", "yoke",
        "yuck", "zap", "zed", "zen", "zest", "zing", "zip", "zit", "zone"
    };
    /// <summary>
    /// Each of the four arrays starts as ten zeros; the initializer fixes the length at ten, so
    /// valid indexes run from 0 to 9.
    /// </summary>
    public int[] level1 = new int[10];
    public int[] level2 = new int[10];
    public int[] level3 = new int[10];
    public int[] level4 = new int[10];
}
