/*
 * Stand-in for msacm32.dll (Windows Audio Compression Manager), built as libmsacm32.so (NAudio also
 * imports it as "Msacm32.dll": build.sh adds libMsacm32.so).
 * Only the ACM calls NAudio 1.10.0 makes when UI_DM_CWID turns a WAV or MP3 into 8 kHz 16-bit mono:
 * AcmStream.SuggestPcmFormat (acmFormatSuggest), new AcmStream(src, dst) (acmStreamOpen,
 * acmStreamSize), AcmStreamHeader.Convert (acmStreamPrepareHeader, acmStreamConvert,
 * acmStreamUnprepareHeader) and Dispose (acmStreamClose).
 * Conversions: PCM -> PCM (8/16 bit, mono/stereo, any rate; channels mixed or doubled, rate changed
 * by linear interpolation) done here; MPEG audio (Mp3FileReader's frames) -> 16-bit PCM at the
 * stream's own rate and channels, decoded by Debian's libmpg123.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <mpg123.h>

#define MMSYSERR_NOERROR     0
#define MMSYSERR_INVALHANDLE 5
#define MMSYSERR_INVALPARAM  11
#define ACMERR_NOTPOSSIBLE   512

#define WAVE_FORMAT_PCM        0x0001
#define WAVE_FORMAT_MPEGLAYER3 0x0055

#define ACM_FORMATSUGGESTF_NCHANNELS      0x00020000
#define ACM_FORMATSUGGESTF_NSAMPLESPERSEC 0x00040000
#define ACM_FORMATSUGGESTF_WBITSPERSAMPLE 0x00080000
#define ACM_STREAMOPENF_QUERY             0x00000001
#define ACM_STREAMSIZEF_DESTINATION       0x00000001
#define ACM_STREAMCONVERTF_START          0x00000010
#define ACMSTREAMHEADER_STATUSF_DONE      0x00010000
#define ACMSTREAMHEADER_STATUSF_PREPARED  0x00020000

#define MP3_MAX_FRAME_SAMPLES 1152

typedef struct __attribute__((packed))
{
	uint16_t wFormatTag;
	uint16_t nChannels;
	uint32_t nSamplesPerSec;
	uint32_t nAvgBytesPerSec;
	uint16_t nBlockAlign;
	uint16_t wBitsPerSample;
	uint16_t cbSize;
} WAVEFORMATEX;

/* NAudio's AcmStreamHeaderStruct (sequential, 128 bytes). */
typedef struct
{
	int32_t cbStruct;
	uint32_t fdwStatus;
	intptr_t dwUser;
	uint8_t *pbSrc;
	uint32_t cbSrcLength;
	uint32_t cbSrcLengthUsed;
	intptr_t dwSrcUser;
	uint8_t *pbDst;
	uint32_t cbDstLength;
	uint32_t cbDstLengthUsed;
	intptr_t dwDstUser;
} ACMSTREAMHEADER;

typedef struct
{
	WAVEFORMATEX src;
	WAVEFORMATEX dst;
	/* PCM -> PCM: position of the next output frame, in 1/dst.nSamplesPerSec source frames,
	 * counted from the first frame of the next input; frame -1 is the last one kept. */
	int64_t pos;
	int last[2];
	int haveLast;
	/* MPEG -> PCM */
	mpg123_handle *mh;
} ACMSTREAM;

static int is_plain_pcm(const WAVEFORMATEX *f)
{
	return f->wFormatTag == WAVE_FORMAT_PCM && (f->wBitsPerSample == 8 || f->wBitsPerSample == 16)
		&& (f->nChannels == 1 || f->nChannels == 2) && f->nSamplesPerSec > 0;
}

int acmFormatSuggest(void *had, const WAVEFORMATEX *pwfxSrc, WAVEFORMATEX *pwfxDst, uint32_t cbwfxDst, uint32_t fdwSuggest)
{
	(void)had;
	if (cbwfxDst < sizeof(WAVEFORMATEX))
	{
		return MMSYSERR_INVALPARAM;
	}
	if (pwfxSrc->wFormatTag != WAVE_FORMAT_PCM && pwfxSrc->wFormatTag != WAVE_FORMAT_MPEGLAYER3)
	{
		return ACMERR_NOTPOSSIBLE;
	}
	pwfxDst->wFormatTag = WAVE_FORMAT_PCM;
	if (!(fdwSuggest & ACM_FORMATSUGGESTF_NCHANNELS))
	{
		pwfxDst->nChannels = pwfxSrc->nChannels;
	}
	if (!(fdwSuggest & ACM_FORMATSUGGESTF_NSAMPLESPERSEC))
	{
		pwfxDst->nSamplesPerSec = pwfxSrc->nSamplesPerSec;
	}
	if (!(fdwSuggest & ACM_FORMATSUGGESTF_WBITSPERSAMPLE))
	{
		pwfxDst->wBitsPerSample = pwfxSrc->wFormatTag == WAVE_FORMAT_PCM ? pwfxSrc->wBitsPerSample : 16;
	}
	pwfxDst->nBlockAlign = pwfxDst->nChannels * pwfxDst->wBitsPerSample / 8;
	pwfxDst->nAvgBytesPerSec = pwfxDst->nSamplesPerSec * pwfxDst->nBlockAlign;
	pwfxDst->cbSize = 0;
	return MMSYSERR_NOERROR;
}

static int mp3_start(ACMSTREAM *s)
{
	if (s->mh != NULL)
	{
		mpg123_delete(s->mh);
	}
	s->mh = mpg123_new(NULL, NULL);
	if (s->mh == NULL)
	{
		return -1;
	}
	mpg123_param(s->mh, MPG123_ADD_FLAGS, MPG123_QUIET, 0);
	mpg123_param(s->mh, MPG123_REMOVE_FLAGS, MPG123_GAPLESS, 0);
	mpg123_format_none(s->mh);
	if (mpg123_format(s->mh, s->src.nSamplesPerSec, s->src.nChannels == 1 ? MPG123_MONO : MPG123_STEREO, MPG123_ENC_SIGNED_16) != MPG123_OK
		|| mpg123_open_feed(s->mh) != MPG123_OK)
	{
		return -1;
	}
	return 0;
}

int acmStreamOpen(ACMSTREAM **phas, void *had, const WAVEFORMATEX *pwfxSrc, const WAVEFORMATEX *pwfxDst,
	void *pwfltr, uintptr_t dwCallback, uintptr_t dwInstance, uint32_t fdwOpen)
{
	ACMSTREAM *s;
	int mp3 = pwfxSrc->wFormatTag == WAVE_FORMAT_MPEGLAYER3;

	(void)had;
	(void)dwCallback;
	(void)dwInstance;
	if (pwfltr != NULL || !is_plain_pcm(pwfxDst))
	{
		return ACMERR_NOTPOSSIBLE;
	}
	if (mp3)
	{
		if (pwfxDst->wBitsPerSample != 16 || pwfxDst->nChannels != pwfxSrc->nChannels
			|| pwfxDst->nSamplesPerSec != pwfxSrc->nSamplesPerSec)
		{
			return ACMERR_NOTPOSSIBLE;
		}
	}
	else if (!is_plain_pcm(pwfxSrc))
	{
		return ACMERR_NOTPOSSIBLE;
	}
	if (fdwOpen & ACM_STREAMOPENF_QUERY)
	{
		return MMSYSERR_NOERROR;
	}
	s = calloc(1, sizeof(*s));
	memcpy(&s->src, pwfxSrc, sizeof(WAVEFORMATEX));
	memcpy(&s->dst, pwfxDst, sizeof(WAVEFORMATEX));
	if (mp3)
	{
		mpg123_init();
		if (mp3_start(s) != 0)
		{
			if (s->mh != NULL)
			{
				mpg123_delete(s->mh);
			}
			free(s);
			return ACMERR_NOTPOSSIBLE;
		}
	}
	*phas = s;
	return MMSYSERR_NOERROR;
}

int acmStreamClose(ACMSTREAM *has, uint32_t fdwClose)
{
	(void)fdwClose;
	if (has == NULL)
	{
		return MMSYSERR_INVALHANDLE;
	}
	if (has->mh != NULL)
	{
		mpg123_delete(has->mh);
	}
	free(has);
	return MMSYSERR_NOERROR;
}

/* Largest output for cbInput source bytes, or the source bytes needed for cbInput output bytes. */
int acmStreamSize(ACMSTREAM *has, uint32_t cbInput, uint32_t *pdwOutputBytes, uint32_t fdwSize)
{
	uint64_t frames;

	if (has == NULL)
	{
		return MMSYSERR_INVALHANDLE;
	}
	if (has->mh != NULL)
	{
		/* MPEG frames vary in size: allow twice the stream's nominal rate plus four frames. */
		if (fdwSize & ACM_STREAMSIZEF_DESTINATION)
		{
			frames = (uint64_t)cbInput / has->dst.nBlockAlign;
			*pdwOutputBytes = (uint32_t)((frames * has->src.nAvgBytesPerSec + has->dst.nSamplesPerSec - 1) / has->dst.nSamplesPerSec);
		}
		else
		{
			frames = (uint64_t)cbInput * has->dst.nSamplesPerSec * 2 / has->src.nAvgBytesPerSec + 4 * MP3_MAX_FRAME_SAMPLES;
			*pdwOutputBytes = (uint32_t)(frames * has->dst.nBlockAlign);
		}
		return MMSYSERR_NOERROR;
	}
	if (fdwSize & ACM_STREAMSIZEF_DESTINATION)
	{
		frames = (uint64_t)cbInput / has->dst.nBlockAlign;
		frames = (frames * has->src.nSamplesPerSec + has->dst.nSamplesPerSec - 1) / has->dst.nSamplesPerSec;
		*pdwOutputBytes = (uint32_t)(frames * has->src.nBlockAlign);
	}
	else
	{
		frames = (uint64_t)cbInput / has->src.nBlockAlign;
		frames = (frames + 1) * has->dst.nSamplesPerSec / has->src.nSamplesPerSec + 2;
		*pdwOutputBytes = (uint32_t)(frames * has->dst.nBlockAlign);
	}
	return MMSYSERR_NOERROR;
}

int acmStreamPrepareHeader(ACMSTREAM *has, ACMSTREAMHEADER *pash, uint32_t fdwPrepare)
{
	(void)fdwPrepare;
	if (has == NULL)
	{
		return MMSYSERR_INVALHANDLE;
	}
	pash->fdwStatus |= ACMSTREAMHEADER_STATUSF_PREPARED;
	return MMSYSERR_NOERROR;
}

int acmStreamUnprepareHeader(ACMSTREAM *has, ACMSTREAMHEADER *pash, uint32_t fdwUnprepare)
{
	(void)fdwUnprepare;
	if (has == NULL)
	{
		return MMSYSERR_INVALHANDLE;
	}
	pash->fdwStatus &= ~ACMSTREAMHEADER_STATUSF_PREPARED;
	return MMSYSERR_NOERROR;
}

/* Sample c of source frame i, as a 16-bit value, in the destination's channel count. */
static int pcm_sample(const ACMSTREAM *s, const uint8_t *src, int64_t i, int c)
{
	const uint8_t *p;
	int v[2], ch;

	if (i < 0)
	{
		return s->last[c];
	}
	p = src + i * s->src.nBlockAlign;
	for (ch = 0; ch < s->src.nChannels; ch++)
	{
		if (s->src.wBitsPerSample == 8)
		{
			v[ch] = ((int)p[ch] - 128) << 8;
		}
		else
		{
			v[ch] = (int16_t)(p[2 * ch] | (p[2 * ch + 1] << 8));
		}
	}
	if (s->src.nChannels == s->dst.nChannels)
	{
		return v[c];
	}
	return s->src.nChannels == 2 ? (v[0] + v[1]) / 2 : v[0];
}

static void pcm_put(const ACMSTREAM *s, uint8_t *dst, int c, int v)
{
	if (s->dst.wBitsPerSample == 8)
	{
		dst[c] = (uint8_t)((v >> 8) + 128);
	}
	else
	{
		dst[2 * c] = (uint8_t)(v & 0xFF);
		dst[2 * c + 1] = (uint8_t)((v >> 8) & 0xFF);
	}
}

static void pcm_convert(ACMSTREAM *s, ACMSTREAMHEADER *h)
{
	int64_t n = h->cbSrcLength / s->src.nBlockAlign;
	int64_t den = s->dst.nSamplesPerSec;
	int64_t outMax = h->cbDstLength / s->dst.nBlockAlign;
	int64_t out = 0, i, frac;
	int c, a, b;

	if (n == 0)
	{
		h->cbSrcLengthUsed = 0;
		h->cbDstLengthUsed = 0;
		return;
	}
	if (!s->haveLast)
	{
		/* first input: start on its first frame */
		s->pos = 0;
	}
	for (;;)
	{
		/* the output frame lies at frac/den between source frames i and i + 1 (-1 = the kept one) */
		i = s->pos >= 0 ? s->pos / den : -1;
		frac = s->pos - i * den;
		if (out >= outMax || i + (frac != 0) > n - 1)
		{
			break;
		}
		for (c = 0; c < s->dst.nChannels; c++)
		{
			a = pcm_sample(s, h->pbSrc, i, c);
			b = frac != 0 ? pcm_sample(s, h->pbSrc, i + 1, c) : a;
			pcm_put(s, h->pbDst + out * s->dst.nBlockAlign, c, a + (int)((b - a) * frac / den));
		}
		out++;
		s->pos += s->src.nSamplesPerSec;
	}
	if (out >= outMax && i < n)
	{
		/* the output is full: only the frames before i are used up */
		n = i > 0 ? i : 0;
	}
	if (n > 0)
	{
		for (c = 0; c < s->dst.nChannels; c++)
		{
			s->last[c] = pcm_sample(s, h->pbSrc, n - 1, c);
		}
		s->haveLast = 1;
		s->pos -= n * den;
	}
	h->cbSrcLengthUsed = (uint32_t)(n * s->src.nBlockAlign);
	h->cbDstLengthUsed = (uint32_t)(out * s->dst.nBlockAlign);
}

static void mp3_convert(ACMSTREAM *s, ACMSTREAMHEADER *h)
{
	size_t got, done = 0;
	int rc;

	if (h->cbSrcLength > 0)
	{
		mpg123_feed(s->mh, h->pbSrc, h->cbSrcLength);
	}
	h->cbSrcLengthUsed = h->cbSrcLength;
	do
	{
		got = 0;
		rc = mpg123_read(s->mh, h->pbDst + done, h->cbDstLength - done, &got);
		done += got;
	} while ((rc == MPG123_OK || rc == MPG123_NEW_FORMAT) && done < h->cbDstLength);
	h->cbDstLengthUsed = (uint32_t)done;
}

int acmStreamConvert(ACMSTREAM *has, ACMSTREAMHEADER *pash, uint32_t fdwConvert)
{
	if (has == NULL)
	{
		return MMSYSERR_INVALHANDLE;
	}
	if (fdwConvert & ACM_STREAMCONVERTF_START)
	{
		has->haveLast = 0;
		if (has->mh != NULL && mp3_start(has) != 0)
		{
			return ACMERR_NOTPOSSIBLE;
		}
	}
	if (has->mh != NULL)
	{
		mp3_convert(has, pash);
	}
	else
	{
		pcm_convert(has, pash);
	}
	pash->fdwStatus |= ACMSTREAMHEADER_STATUSF_DONE;
	return MMSYSERR_NOERROR;
}
