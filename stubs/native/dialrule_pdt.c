/*
 * Stand-in for PDT_DailingRule_Dll_vc.dll (PDT dial rule), built as libPDT_DailingRule_Dll_vc.so.
 * Called by the UserControls of MiteDor (DllImport, Cdecl) and by MidaVel's Dal_WR_Process.
 *
 * The real number plan is not known; this is a reversible plan of the stand-in's own that keeps the
 * pairs the program uses ("61534201" <-> 10462794 individual, "61534900" <-> 10454393 group):
 *   - a dial string is 8 decimal digits N; its last three digits give the kind:
 *     000-799 individual (kind 2), ID = N - 51071407; 900-999 group (kind 3), ID = N - 51080507;
 *     800-899 are not assigned.
 *   - an ID is valid in 1..16776415; the two kinds never share an ID ((ID + 407) mod 1000 is
 *     0-799 for individuals, 800-899 for groups, 900-999 unused), so an ID alone tells its kind.
 *   - "*1987" is the all call, ID 0xFFFFFF, kind 9.
 */
#include <stdlib.h>
#include <string.h>

#define PDT_ALLCALL_ID  0xFFFFFF
#define PDT_ALLCALL_STR "*1987"
#define PDT_KIND_IND    2
#define PDT_KIND_GRP    3
#define PDT_KIND_ALL    9
#define PDT_ID_MAX      16776415
#define PDT_IND_OFFSET  51071407
#define PDT_GRP_OFFSET  51080507

/* The caller's char array carries no terminator: at most 9 chars are read, up to the first
 * char that is not part of a dial string. An empty array arrives as NULL. */
static int read_dial_string(const char *in, char *out)
{
	int n = 0;

	while (in != NULL && n < 9 && ((in[n] >= '0' && in[n] <= '9') || (n == 0 && in[n] == '*')))
	{
		out[n] = in[n];
		n++;
	}
	out[n] = 0;
	return n;
}

/* Dial string -> 24-bit ID; 0 when the string is not valid. *pType and *pIG get the kind. */
int DailingRule_PDT_Str_Hex_Dll(const char *pInNumbe, unsigned char *pType, unsigned char *pIG)
{
	char s[10];
	int n = read_dial_string(pInNumbe, s);
	long num, id, last3;
	unsigned char kind;

	if (n == 5 && strcmp(s, PDT_ALLCALL_STR) == 0)
	{
		*pType = PDT_KIND_ALL;
		*pIG = PDT_KIND_ALL;
		return PDT_ALLCALL_ID;
	}
	if (n != 8 || s[0] == '*')
	{
		return 0;
	}
	num = strtol(s, NULL, 10);
	last3 = num % 1000;
	if (last3 < 800)
	{
		kind = PDT_KIND_IND;
		id = num - PDT_IND_OFFSET;
	}
	else if (last3 >= 900)
	{
		kind = PDT_KIND_GRP;
		id = num - PDT_GRP_OFFSET;
	}
	else
	{
		return 0;
	}
	if (id < 1 || id > PDT_ID_MAX)
	{
		return 0;
	}
	*pType = kind;
	*pIG = kind;
	return (int)id;
}

/* 24-bit ID -> 8 ASCII digits in pNumOut (no terminator); returns the ID's kind, 0 when the ID
 * is not in the plan. The kind the caller passes is not needed: the ID tells it. */
unsigned char DailingRule_PDT_Hex_Str_Dll(int ulNum, unsigned char ucI_G, unsigned char *pNumOut)
{
	long r, num;
	unsigned char kind;
	int i;

	(void)ucI_G;
	if (ulNum == PDT_ALLCALL_ID)
	{
		memcpy(pNumOut, PDT_ALLCALL_STR, 5);
		return PDT_KIND_ALL;
	}
	if (ulNum < 1 || ulNum > PDT_ID_MAX)
	{
		return 0;
	}
	r = (ulNum + 407L) % 1000;
	if (r < 800)
	{
		kind = PDT_KIND_IND;
		num = ulNum + PDT_IND_OFFSET;
	}
	else if (r < 900)
	{
		kind = PDT_KIND_GRP;
		num = ulNum + PDT_GRP_OFFSET;
	}
	else
	{
		return 0;
	}
	for (i = 7; i >= 0; i--)
	{
		pNumOut[i] = (unsigned char)('0' + num % 10);
		num /= 10;
	}
	return kind;
}
