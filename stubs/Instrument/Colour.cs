// Stand-in for the instrument (not part of ObsaNo, not the real firmware): colour values of one
// sample, computed from its XYZ, and the user-index formula evaluator.
//
// Formulas: CIE 1976 L*a*b*, L*C*h (h in degrees 0..360), Yxy, with the D65 / 2 degree white
// Xn 95.047, Yn 100.000, Zn 108.883; CIE whiteness WI = Y + 800(xn - x) + 1700(yn - y) and
// tint T = 1000(xn - x) - 650(yn - y) with xn 0.3127, yn 0.3290 (warning bits when outside
// the CIE validity range 40 < WI < 5Y - 280, -4 < T < 2); ASTM E313 YI = 100(1.2985 X - 1.1335 Z) / Y.
// Approximations (no short formula exists, these are NOT the real conversions):
//   Munsell V = L* / 10;  Munsell C = C*ab / 5;
//   Munsell hue: piecewise linear in hab between the anchors 5R 26, 5YR 57, 5Y 88, 5GY 118,
//   5G 161, 5BG 198, 5B 234, 5PB 278, 5P 317, 5RP 352 degrees; numeric hue 0..100
//   (5R = 5 ... 5RP = 95), text "5.0YR" (hue step 0 < s <= 10 and family);
//   BCU = L* / 10, limited to 0..9.99.
// User index language (what UI_Keyboard writes and UI_Algorithm_Checker accepts): numbers,
// X Y Z, L (L*), A (a*), B (b*), C (C*), H (h), + - * / with unary minus, brackets, and
// POW(x) = x*x (POW(x,y) = x^y), POW2(x,y) = x^y, LN, EXP, LOG (base 10), ABS, SQRT,
// SIN COS TAN (argument in degrees), ASIN ACOS ATAN (result in degrees).
using System;
using System.Globalization;

class Colour
{
    public double X, Y, Z, L, a, b, C, h, x, y, WI, Tint, YI, MH, MV, MC, BCU;
    public string Munsell;
    public uint Wrng;

    const double Xn = 95.047, Yn = 100.0, Zn = 108.883, xn = 0.3127, yn = 0.3290;
    static readonly double[] HueAnchor = { 26, 57, 88, 118, 161, 198, 234, 278, 317, 352 };
    static readonly string[] Family = { "R", "YR", "Y", "GY", "G", "BG", "B", "PB", "P", "RP" };

    static double F(double t)
    {
        return t > 216.0 / 24389.0 ? Math.Pow(t, 1.0 / 3.0) : t * 841.0 / 108.0 + 4.0 / 29.0;
    }

    public Colour(double X_, double Y_, double Z_)
    {
        X = X_; Y = Y_; Z = Z_;
        L = 116 * F(Y / Yn) - 16;
        a = 500 * (F(X / Xn) - F(Y / Yn));
        b = 200 * (F(Y / Yn) - F(Z / Zn));
        C = Math.Sqrt(a * a + b * b);
        h = Math.Atan2(b, a) * 180 / Math.PI;
        if (h < 0) h += 360;
        double s = X + Y + Z;
        x = s > 0 ? X / s : 0;
        y = s > 0 ? Y / s : 0;
        WI = Y + 800 * (xn - x) + 1700 * (yn - y);
        Tint = 1000 * (xn - x) - 650 * (yn - y);
        YI = Y > 0 ? 100 * (1.2985 * X - 1.1335 * Z) / Y : 0;
        if (!(WI > 40 && WI < 5 * Y - 280)) Wrng |= 2;      // WRNG_INFO_WI
        if (!(Tint > -4 && Tint < 2)) Wrng |= 4;            // WRNG_INFO_TINT
        MV = L / 10;
        MC = C / 5;
        MH = MunsellHue(h);
        int fam = (int)Math.Floor(MH / 10);
        double step = MH - 10 * fam;
        if (step < 0.05) { step = 10; fam = (fam + 9) % 10; }
        Munsell = step.ToString("0.0", CultureInfo.InvariantCulture) + Family[fam % 10];
        BCU = Math.Min(9.99, Math.Max(0, L / 10));
    }

    static double MunsellHue(double hab)
    {
        for (int i = 0; i < 10; i++)
        {
            double h0 = HueAnchor[i], h1 = i < 9 ? HueAnchor[i + 1] : HueAnchor[0] + 360;
            double hh = hab < h0 ? hab + 360 : hab;
            if (hh >= h0 && hh < h1) return (5 + 10 * i + 10 * (hh - h0) / (h1 - h0)) % 100;
        }
        return 5;
    }

    public double DeltaE(double L2, double a2, double b2)
    {
        return Math.Sqrt((L - L2) * (L - L2) + (a - a2) * (a - a2) + (b - b2) * (b - b2));
    }

    /// <summary>Value of a variable letter of the user-index language.</summary>
    public double Var(char v)
    {
        switch (v)
        {
            case 'X': return X;
            case 'Y': return Y;
            case 'Z': return Z;
            case 'L': return L;
            case 'A': return a;
            case 'B': return b;
            case 'C': return C;
            default: return h;
        }
    }
}

/// <summary>Recursive-descent evaluator of a user-index formula over one sample.</summary>
class Formula
{
    static readonly string[] Funcs = { "POW2", "POW", "SQRT", "ASIN", "ACOS", "ATAN", "SIN", "COS", "TAN", "EXP", "LOG", "ABS", "LN" };
    readonly string s;
    readonly Colour c;
    int p;

    Formula(string text, Colour col) { s = text.Replace(" ", ""); c = col; }

    /// <summary>NaN when the text does not parse or the value is not finite.</summary>
    public static double Eval(string text, Colour col)
    {
        try
        {
            Formula f = new Formula(text, col);
            double v = f.Expr();
            return f.p == f.s.Length ? v : double.NaN;
        }
        catch (Exception)
        {
            return double.NaN;
        }
    }

    double Expr()
    {
        double v = Term();
        while (p < s.Length && (s[p] == '+' || s[p] == '-'))
            v = s[p++] == '+' ? v + Term() : v - Term();
        return v;
    }

    double Term()
    {
        double v = Unary();
        while (p < s.Length && (s[p] == '*' || s[p] == '/'))
            v = s[p++] == '*' ? v * Unary() : v / Unary();
        return v;
    }

    double Unary()
    {
        if (s[p] == '-') { p++; return -Unary(); }
        return Primary();
    }

    double Primary()
    {
        const double D = Math.PI / 180;
        if (s[p] == '(') { p++; double v = Expr(); Expect(')'); return v; }
        if (char.IsDigit(s[p]) || s[p] == '.')
        {
            int st = p;
            while (p < s.Length && (char.IsDigit(s[p]) || s[p] == '.')) p++;
            return double.Parse(s.Substring(st, p - st), CultureInfo.InvariantCulture);
        }
        foreach (string fn in Funcs)
        {
            if (string.CompareOrdinal(s, p, fn, 0, fn.Length) != 0 || p + fn.Length >= s.Length || s[p + fn.Length] != '(') continue;
            p += fn.Length + 1;
            double u = Expr(), w = double.NaN;
            if (s[p] == ',') { p++; w = Expr(); }
            Expect(')');
            switch (fn)
            {
                case "POW": return double.IsNaN(w) ? u * u : Math.Pow(u, w);
                case "POW2": return Math.Pow(u, w);
                case "SQRT": return Math.Sqrt(u);
                case "ASIN": return Math.Asin(u) / D;
                case "ACOS": return Math.Acos(u) / D;
                case "ATAN": return Math.Atan(u) / D;
                case "SIN": return Math.Sin(u * D);
                case "COS": return Math.Cos(u * D);
                case "TAN": return Math.Tan(u * D);
                case "EXP": return Math.Exp(u);
                case "LOG": return Math.Log10(u);
                case "ABS": return Math.Abs(u);
                default: return Math.Log(u);
            }
        }
        if ("XYZLABCH".IndexOf(s[p]) >= 0) return c.Var(s[p++]);
        throw new FormatException();
    }

    void Expect(char ch)
    {
        if (s[p] != ch) throw new FormatException();
        p++;
    }
}
